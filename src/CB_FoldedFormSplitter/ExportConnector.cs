/*
 * Wraps another export connector: each document passes through null-field, splitting and optional
 * rotate or fit wrappers, and the result goes to that inner connector. DeserializeSettings must
 * run before any other member, because m_Settings is only created there. CustomizeSettings
 * rebuilds the inner connector from those settings, so it must run before StartRelease, StartBatch
 * or Release whenever ShowSegments is off. StartRelease opens the temp directory and records
 * activation, StartBatch applies the demonstration limits, and EndRelease closes the directory.
 * With ShowSegments on, nothing is passed on; EndBatch shows the blank-size dialog over the temp
 * files and fails the batch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_FoldedFormSplitter.Dialog;
using CB_ProductInfo;
using DevExpress.LookAndFeel;
using Kofax.Eclipse.Base;

namespace CB_FoldedFormSplitter {
  public class ExportConnector : IReleaseScript2, IReleaseScript, ICbProductInfo {
    internal static string StringId { get { return "Folded Form Splitter"; } }


    /// <summary>
    /// Read from the assembly's GuidAttribute on every access, so the id always follows the
    /// assembly.
    /// </summary>
    public Guid Id => new Guid(((GuidAttribute)Attribute.GetCustomAttribute(Assembly.GetAssembly(GetType()),
      typeof(GuidAttribute), false)).Value);

    public string Name => StringId;

    public string Description => "Split selected images horizontally and export through the selected connector.";

    public ReleaseMode WorkingMode => ReleaseMode.PerDocument;

    /// <summary>
    /// Only per-document release is accepted, which is why the per-page members further down always
    /// throw.
    /// </summary>
    public bool IsSupported(ReleaseMode mode) { return mode == WorkingMode; }

    public void DeserializeSettings(Stream input) { m_Settings = SplitterSettings.Deserialize(StringId, input); }

    public void SerializeSettings(Stream output) { m_Settings.Serialize(StringId, output); }

    /// <summary>
    /// Limits and prompts apply only when StartRelease found no activation. The returned handle is
    /// the inner connector's batch handle, or null in ShowSegments mode, and it reaches EndBatch
    /// unchanged.
    /// </summary>
    public object StartBatch(IBatch batch) {
      if (false == m_Activated) {
        var expirationMessage = (ExportConnectorSettings.Instance.IsExpired)
          ? KMsgActivationCodeHasExpired : string.Empty;

        // Example: a batch of 10 documents and 100 pages passes, while 11 documents or 101 pages
        // throws before any dialog is shown; the expiry text, if any, is prefixed to that message.
        if ((KMaxiDocuments < batch.DocumentCount) || (KMaxiPages < Utilities.BatchPageCount(batch))) {
          var trialLimitsExceededMessage = string.Format(KMsgTrialLimitsExceeded, KMaxiDocuments, KMaxiPages);
          var convertToProductionMessage = string.IsNullOrEmpty(ExportConnectorSettings.Instance.ExpressId)
                                             ? string.Empty
                                             : Environment.NewLine + KMsgConvertToProduction;
          throw new Exception(expirationMessage + trialLimitsExceededMessage + convertToProductionMessage);
        }

        Utilities.SetThemeName(AppProfileSettings.Instance.ThemeName);

        var question = string.Format(KMsgQuestion, batch.Name);
        // With an activation code present, the user must confirm; any result other than Yes stops
        // the batch by throwing.
        if (!string.IsNullOrEmpty(ExportConnectorSettings.Instance.ActivationCode)) {
          var message = expirationMessage + KMsgTrialWithStamp + Environment.NewLine + Environment.NewLine + question;
          if (DialogResult.Yes != RalritorMessageBox.Show(UserLookAndFeel.Default, message, Name)) {
            throw new Exception(KMsgCancelledByUser);
          }
        }
      }

      return m_Settings.ShowSegments ? null : m_SubConnector.StartBatch(batch);
    }

    public void Release(IDocument nullFieldDocument) {
      // The wrapper order matters: each later wrapper receives the output of the one before, so
      // rotating or fitting works on the split document.
      IDocument document = new NoNullFieldDocument(nullFieldDocument);

      document = new SplitDocument(
        document,
        (ImageSelection.All == m_Settings.ImageSelection) ? string.Empty : m_Settings.ImageList,
        m_Settings.OfSize,
        m_Settings.MinimumCm,
        m_Settings.MaximumCm,
        m_Settings.OfResolution,
        m_Settings.Resolution,
        m_Activated,
        (m_Settings.ChangeEdges && (0 == m_Settings.Edges)) ? m_Settings.CropLeftBorderCm : 0,
        (m_Settings.ChangeEdges && (0 == m_Settings.Edges)) ? m_Settings.CropRightBorderCm : 0,
        (m_Settings.ChangeEdges && (1 == m_Settings.Edges)) ? m_Settings.AddLeftBorderCm : 0,
        (m_Settings.ChangeEdges && (1 == m_Settings.Edges)) ? m_Settings.AddRightBorderCm : 0,
        m_Settings.Segments,
        m_Settings.Sequence,
        m_Settings.OverlapCm,
        m_Settings.Delete,
        ExportConnectorSettings.Instance.DeleteBySize,
        m_Settings.BlankLevel);

      switch (m_Settings.ImageProcessing) {
        case ImageProcessing.RotateLeft:
        case ImageProcessing.RotateRight:
          // Rotation is added only when size selection is on. The size bounds go in with width and
          // height swapped, and left maps to 270 degrees, right to 90.
          if (m_Settings.OfSize) {
            document = new RotatedDocument(
              document,
              (ImageSelection.All == m_Settings.ImageSelection) ? string.Empty : m_Settings.ImageList,
              m_Settings.OfSize,
              new SizeF(m_Settings.MinimumCm.Height, m_Settings.MinimumCm.Width),
              new SizeF(m_Settings.MaximumCm.Height, m_Settings.MaximumCm.Width),
              m_Settings.OfResolution,
              m_Settings.Resolution,
              (ImageProcessing.RotateLeft == m_Settings.ImageProcessing) ? (RotateFlipType.Rotate270FlipNone) : (RotateFlipType.Rotate90FlipNone),
              m_Activated);
          }
          break;

        case ImageProcessing.FitA4:
        case ImageProcessing.FitLetter:
          // The fit target is 21 x 29.7 cm for A4 and 21.59 x 27.94 cm for Letter; the empty list
          // and false size and resolution flags are passed here regardless of settings.
          document = new FitDocument(
            document,
            string.Empty,
            false,
            m_Settings.MinimumCm,
            m_Settings.MaximumCm,
            false,
            m_Settings.Resolution,
            (ImageProcessing.FitA4 == m_Settings.ImageProcessing) ? (new SizeF(21f, 29.7f)) : (new SizeF(21.59f, 27.94f)),
            m_Activated);
          break;
      }

      // Documents left with no pages are not passed on, and ShowSegments mode never calls the
      // inner connector here.
      if (!m_Settings.ShowSegments && (0 < document.PageCount)) {
        // Fully delegate if the subconnector is per document.
        if (ReleaseMode.PerDocument == m_SubConnector.WorkingMode) {
          m_SubConnector.Release(document);
        }
        else {
          // Partially delegate if the subconnector is perDocumentPerPage.
          object handle = null;
          // Failure is the default, so EndDocument reports failure if StartDocument or any page
          // release throws; if StartDocument throws, the handle stays null.
          var result = ReleaseResult.Failure;

          try {
            handle = m_SubConnector.StartDocument(document);
            for (var pageIndex = 1; pageIndex <= document.PageCount; ++pageIndex) {
              m_SubConnector.Release(document.GetPage(pageIndex));
            }
            result = ReleaseResult.Success;
          }
          finally {
            m_SubConnector.EndDocument(document, handle, result);
          }

        }
      }
    }

    /// <summary>
    /// Per-page entry points are not supported by this per-document connector and always throw.
    /// </summary>
    public object StartDocument(IDocument doc) {
      // Multipage connector is called like a single-page one
      throw new Exception(string.Format(KMsgMultipageAsSingleExport, Name));
    }

    public void Release(IPage page) {
      // Multipage connector is called like a single-page one
      throw new Exception(string.Format(KMsgMultipageAsSingleExport, Name));
    }

    public void EndDocument(IDocument doc, object handle, ReleaseResult result) {
      // Multipage connector is called like a single-page one
      throw new Exception(string.Format(KMsgMultipageAsSingleExport, Name));
    }

    /// <summary>
    /// In ShowSegments mode, a successful batch opens the blank-size dialog on the temp directory
    /// and then throws the setup warning, so the batch ends with that error; a failed batch does
    /// nothing.
    /// </summary>
    public void EndBatch(IBatch batch, object handle, ReleaseResult result) {
      if (!m_Settings.ShowSegments) {
        m_SubConnector.EndBatch(batch, handle, result);
      }
      else {
        if (ReleaseResult.Success == result) {
          using (var blankSizeForm = new BlankSizeDialog(TempDirectory.Path,
            ExportConnectorSettings.Instance.DeleteBySize, m_Settings.BlankLevel)) {
            blankSizeForm.ShowDialog();
          }

          throw new Exception(KMsgWarnSetupExport);
        }
      }
    }

    /// <summary>
    /// The temp directory opened in StartRelease is closed even if the inner EndRelease throws. The
    /// null check covers a CustomizeSettings call that failed.
    /// </summary>
    public void EndRelease(object handle, ReleaseResult result) {
      try {
        if (!m_Settings.ShowSegments && (null != m_SubConnector)) { m_SubConnector.EndRelease(handle, result); }
      }
      finally {
        TempDirectory.Close();
      }
    }

    public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData,
      IApplication licenseData) {
      m_Settings.Setup(StringId, exporters, job, releaseData, licenseData);
    }

    public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData) {
      // The old inner connector is cleared first, so if rebuilding from the stored Guid and
      // settings bytes throws, the field is left null rather than stale.
      m_SubConnector = null;
      m_SubConnector = Utilities.DeserializeConnector(m_Settings.Connector, m_Settings.ConnectorSettings);
      m_SubConnector.CustomizeSettings(exporters, job, licenseData);
    }

    /// <summary>
    /// Activation and the temp directory are set up first, because StartBatch reads m_Activated and
    /// the split wrapper uses temporary files.
    /// </summary>
    public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData,
      IApplication licenseData) {
      // Initialize the settings
      ExportConnectorSettings.CreateInstance(StringId, licenseData.SerialNumber, licenseData.LicenseLevel);
      m_Activated = ExportConnectorSettings.Instance.CheckActivated();

      // Init tempDir for potential temporal files ("SplitDocument" uses temporary files)
      TempDirectory.Open(StringId, KTempDirMaxSize);

      // Check Kofax Express version, require specific version (this cannot be checked at the plugin installer)
      if (!Utilities.IsExpectedKofaxExpressVersion()) {
        throw new Exception(string.Format("The version of Kofax Express is not the expected one ({0})", "3.1 or 3.2"));
      }

      if (!m_Settings.ShowSegments) {
        return m_SubConnector.StartRelease(exporters, indexFields, releaseData, licenseData);
      }
      else {
        // Setup mode needs at least one Delete cell equal to 2, the choice the error text calls
        // 'If blank'. Both loops stop at the first match, and a matrix with no 2 throws.
        var deleteBlank = false;

        var delete = m_Settings.Delete;
        var maxD0 = delete.GetUpperBound(0);
        var maxD1 = delete.GetUpperBound(1);
        for (var loopD0 = delete.GetLowerBound(0); (loopD0 <= maxD0) && !deleteBlank; ++loopD0) {
          for (var loopD1 = delete.GetLowerBound(1); (loopD1 <= maxD1) && !deleteBlank; ++loopD1) {
            if (2 == delete[loopD0, loopD1]) {
              deleteBlank = true;
            }
          }
        }

        if (!deleteBlank) {
          throw new Exception(StringId + " setup dialog: When 'Setup' is enabled, at lease one segment must be deleted 'If blank'.");
        }

        return null;
      }
    }

    /// <summary>
    /// The older IReleaseScript entry points always throw.
    /// </summary>
    public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) {
      // Override IReleaseScript method
      throw new Exception("Obsolete method is called: Setup() v1.0");
    }

    public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) {
      // Override IReleaseScript method
      throw new Exception("Obsolete method is called: StartRelease() v1.0");
    }

    public IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters) {
      // Builds a fixed descriptor; parameters is never read. The array holds "0", the Guid, the
      // name, the id, the assembly version and two fixed host strings.
      var result = new Dictionary<string, string[]>();
      result.Add("GALRANIA.Id", new[] {
        "0",
        Id.ToString(),
        Name,
        StringId,
        Assembly.GetAssembly(GetType()).GetName().Version.ToString(),
        "Kofax Express,Export Connectors",
        "Kofax Express,3.2"});
      result.Add("GALRANIA.Exp.Bin.DelIfLast", new[] { "CB_ProductInfo.dll" });
      return result;
    }

    /// <summary>
    /// Demonstration caps checked in StartBatch: a batch may hold at most 10 documents and at most
    /// 100 pages in total.
    /// </summary>
    private const int KMaxiDocuments = 10;
    private const int KMaxiPages = 100;
    private const int KTempDirMaxSize = 879999999;
    private const string KMsgActivationCodeHasExpired = "Your Activation Code has expired. ";
    private static readonly string KMsgTrialLimitsExceeded =
      "You are currently running in demonstration mode, only batches containing up to {0} documents or a total of {1} images can be exported."
      + Environment.NewLine + "Please delete some documents or images and try again.";
    private const string KMsgConvertToProduction =
      "To switch the selected export connector to production mode, click 'Activate...' in the export setup dialog.";
    private const string KMsgQuestion = "Do you want to export batch {0}?";
    private const string KMsgTrialWithStamp =
      "You are currently running in demonstration mode, a stamp may be applied to some or all images.";
    private const string KMsgCancelledByUser = "Export cancelled by user.";
    private const string KMsgMultipageAsSingleExport = "Multipage connector is called like a single-page one: {0}";
    private static readonly string KMsgWarnSetupExport =
      "In the export connector setup, 'Export Mode' is set to 'Setup'." + Environment.NewLine
      + "This helps you define the maximum blank segment content level." + Environment.NewLine
      + "To export batches, set this option to 'Production'.";
    /// <summary>
    /// Null until DeserializeSettings assigns it.
    /// </summary>
    private SplitterSettings m_Settings;
    /// <summary>
    /// Used only when ShowSegments is off; EndRelease also checks it for null.
    /// </summary>
    private IReleaseScript2 m_SubConnector;
    /// <summary>
    /// Set in StartRelease. While false, StartBatch enforces limits and prompts, and the flag is
    /// passed to every document wrapper.
    /// </summary>
    private bool m_Activated = false;
  }
}
