// Stand-in for two of the host program's own export connectors: each copies every page it is given
// to OUTPUT/<batch>/<document number>/<page number>.tif, OUTPUT being its one setting.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace Host {
  // Takes whole documents.
  public class ExportToFolder : IReleaseScript2 {
    public virtual Guid Id { get { return new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"); } }
    public virtual string Name { get { return "Export to folder"; } }
    public virtual ReleaseMode WorkingMode { get { return ReleaseMode.PerDocument; } }

    public string Output { get; private set; } = KDefaultOutput;

    public void DeserializeSettings(Stream input) {
      using (var reader = new StreamReader(input)) {
        var output = reader.ReadToEnd();
        Output = (0 == output.Length) ? KDefaultOutput : output;
      }
    }

    public void SerializeSettings(Stream output) {
      using (var writer = new StreamWriter(output)) { writer.Write(Output); }
    }

    public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData) {
      using (var dialog = new OutputDialog(Name, Output)) {
        if (DialogResult.OK == dialog.ShowDialog()) { Output = dialog.Output; }
      }
    }

    public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData) { }

    public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData,
      IApplication licenseData) {
      return null;
    }

    public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) {
      throw new NotSupportedException();
    }

    public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) {
      throw new NotSupportedException();
    }

    public object StartBatch(IBatch batch) {
      m_Batch = batch.Name;
      return null;
    }

    public virtual void Release(IDocument document) {
      for (var i = 1; i <= document.PageCount; ++i) { Copy(document.Number, document.GetPage(i)); }
    }

    // Page by page is the other connector's mode.
    public virtual object StartDocument(IDocument document) { throw new NotSupportedException(); }

    public virtual void Release(IPage page) { throw new NotSupportedException(); }

    public virtual void EndDocument(IDocument document, object handle, ReleaseResult result) { throw new NotSupportedException(); }

    public void EndBatch(IBatch batch, object handle, ReleaseResult result) { }

    public void EndRelease(object handle, ReleaseResult result) { }

    protected void Copy(int document, IPage page) {
      var folder = Path.Combine(Output, m_Batch, document.ToString());
      Directory.CreateDirectory(folder);
      File.Copy(page.OutputFileName, Path.Combine(folder, page.Number + ".tif"), true);
    }

    private const string KDefaultOutput = "Export";
    private string m_Batch;
  }

  // Takes each document page by page.
  public class ExportPagesToFolder : ExportToFolder {
    public override Guid Id { get { return new Guid("{67177E95-A483-42D3-BBF9-F44D854EA3C6}"); } }
    public override string Name { get { return "Export pages to folder"; } }
    public override ReleaseMode WorkingMode { get { return ReleaseMode.PerDocumentPerPage; } }

    // Whole documents are the other connector's mode.
    public override void Release(IDocument document) { throw new NotSupportedException(); }

    public override object StartDocument(IDocument document) {
      m_Document = document.Number;
      return null;
    }

    public override void Release(IPage page) { Copy(m_Document, page); }

    public override void EndDocument(IDocument document, object handle, ReleaseResult result) { }

    private int m_Document;
  }

  public class OutputDialog : Form {
    public OutputDialog(string name, string output) {
      Text = name + " - Setup";
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = MinimizeBox = ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(394, 96);
      m_Output = new TextBox { Name = "txtOutput", Text = output, Bounds = new Rectangle(12, 30, 370, 20) };
      var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(226, 62, 75, 23) };
      var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(307, 62, 75, 23) };
      Controls.AddRange(new Control[] { new Label { Text = "&Output folder:", Location = new Point(12, 10), AutoSize = true },
        m_Output, ok, cancel });
      AcceptButton = ok;
      CancelButton = cancel;
    }

    public string Output { get { return m_Output.Text.Trim(); } }

    private readonly TextBox m_Output;
  }
}
