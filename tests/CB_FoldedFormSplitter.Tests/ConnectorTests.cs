/*
 * Drives the connector end to end through Host's Program, where Setup opens the connector's setup
 * dialog and an export runs a batch folder. Each On<T> handler given to Drive acts on a dialog of
 * type T that the run opens, and Find and Click reach that dialog's controls by name. A test
 * builds its own folder, settings file and scanned sheets. It then checks what setup saved through
 * ReadSettings, the exit code and message of an export, or the pages left under the output folder.
 * Program.Setup creates a fresh ExportConnector on each call, so a second setup run sees only what
 * the first saved to the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CB_FoldedFormSplitter.Dialog;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using GALRANIA.Common;
using Host;
using Kofax.Eclipse.Base;
using Xunit;
using static CB_FoldedFormSplitter.Tests.Support;

namespace CB_FoldedFormSplitter.Tests {
  // What the connector does, as the host stand-in calls it.
  public class ConnectorTests {
    /// <summary>
    /// xUnit creates a new instance for every test, so each test starts with an empty stored
    /// activation code; without this, the codes that the activation and demonstration-mode tests
    /// store would change how later tests run.
    /// </summary>
    public ConnectorTests() { StoreActivationCode(string.Empty); }

    [Fact]
    public void SetupDialogShowsTheStoredSettingsAndKeepsWhatOkSaves() {
      var folder = NewFolder();
      var sequence = new List<Point> { new Point(2, 0), new Point(0, 1), new Point(1, 1) };
      var file = WriteSettings(folder, folder, settings => {
        settings.ImageSelection = ImageSelection.ImageList;
        settings.ImageList = "1-2";
        settings.Segments = 3;
        settings.Sequence = sequence;
        // In these tests a Delete value of 1 stands for always deleted and 2 for deleted if blank
        // (the RuleTests split cases pair them so); the assert after setup expects exactly these
        // three cells back as 1 and the others of the first three columns as 0.
        settings.Delete[0, 0] = settings.Delete[0, 1] = settings.Delete[1, 2] = 1;
      });

      // The first run must show the stored values and, on OK, save two edits: the resolution check
      // box and the fourth image-processing entry, which the assert below reads back as FitA4.
      Drive(() => Program.Setup(file, Unlicensed), On<SetupDialog>(dialog => {
        Assert.Equal(new[] { "&Selection", "Sp&lit", "Othe&r Image Processing", "&Export" },
          Find<XtraTabControl>(dialog, "tab").TabPages.Cast<TabPage>().Select(page => page.Text));
        Assert.Equal("1-2", Find<TextEdit>(dialog, "txtImageList").Text);
        Assert.Equal("     03", Find<ComboBoxEdit>(dialog, "lstSegments").Text);
        Assert.Equal("Export to folder", Find<ComboBoxEdit>(dialog, "lstConnector").Text);
        Assert.False(Find<SimpleButton>(dialog, "btnActivate").Enabled);
        Find<CheckEdit>(dialog, "chkResolution").Checked = true;
        Find<ComboBoxEdit>(dialog, "lstImageProcessing").SelectedIndex = 3;
        Click(dialog, "btnOK");
      }));
      var saved = ReadSettings(file);
      // OK must also keep what was not touched, such as the image list and segment count that came
      // from the file.
      Assert.Equal(new object[] { "1-2", 3, true, ImageProcessing.FitA4 },
        new object[] { saved.ImageList, saved.Segments, saved.OfResolution, saved.ImageProcessing });
      Assert.Equal(sequence, saved.Sequence);
      Assert.Equal(new[] { 1, 1, 0, 0, 0, 1 },
        new[] { saved.Delete[0, 0], saved.Delete[0, 1], saved.Delete[0, 2], saved.Delete[1, 0], saved.Delete[1, 1], saved.Delete[1, 2] });

      // Program.Setup writes the settings file whether OK or Cancel closes the dialog, so this run
      // checks that Cancel leaves the connector's settings as they were read.
      Drive(() => Program.Setup(file, Unlicensed), On<SetupDialog>(dialog => {
        Find<CheckEdit>(dialog, "chkResolution").Checked = false;
        Click(dialog, "btnCancel");
      }));
      Assert.True(ReadSettings(file).OfResolution);
    }

    [Theory]
    [InlineData("image list", "Invalid range: 5 - 2", "tabSelection")]
    [InlineData("minimum width", "The minimum width must be smaller than the maximum width.", "tabSelection")]
    [InlineData("borders", "The left and right borders together must be smaller than the minimum width.", "tabSelection")]
    [InlineData("setup mode", "When 'Setup' export mode is enabled, at lease one segment must be deleted 'If blank'.", "tabSplit")]
    [InlineData("always deleted", "At least one segment should not be always deleted.", "tabSplit")]
    public void SetupDialogRefusesAnInvalidEntryAndStaysOnItsTab(string entry, string expected, string tabName) {
      var folder = NewFolder();
      var file = WriteSettings(folder, folder);
      string message = null;
      Drive(() => Program.Setup(file, Unlicensed), On<SetupDialog>(dialog => {
        var tab = Find<XtraTabControl>(dialog, "tab");
        // Starting on the Export tab shows that OK moves to the tab holding the bad entry rather
        // than the tab merely staying where it was.
        tab.SelectedTabPage = Find<XtraTabPage>(dialog, "tabExport");
        switch (entry) {
          case "image list":
            Find<TextEdit>(dialog, "txtImageList").Text = "5-2";
            break;
          case "minimum width":
            Find<SpinEdit>(dialog, "txtWidthMin").Value = 46;
            break;
          case "borders":
            Find<CheckEdit>(dialog, "chkEdges").Checked = true;
            // With chkEdges checked, the borders come to 8 + 8 = 16 cm, which is not smaller than
            // the 15 cm minimum width, so the borders message is expected.
            Find<SpinEdit>(dialog, "txtWidthMin").Value = 15;
            Find<SpinEdit>(dialog, "txtCropLeftBorder").Value = 8;
            Find<SpinEdit>(dialog, "txtCropRightBorder").Value = 8;
            break;
          case "setup mode":
            // The expected message says the settings written here leave no segment deleted 'If
            // blank', which the 'Setup' export mode chosen here requires.
            Find<RadioGroup>(dialog, "radExport").SelectedIndex = 0;
            break;
          case "always deleted":
            // Index 1 in the four delete lists is the one the 'always deleted' message refers to,
            // so both segments of both sides would be dropped.
            foreach (var name in new[] { "lstFrontDelete1", "lstFrontDelete2", "lstBackDelete1", "lstBackDelete2" }) {
              Find<ComboBoxEdit>(dialog, name).SelectedIndex = 1;
            }
            break;
        }
        Click(dialog, "btnOK");
        // The dialog still being visible after OK means the refused entry kept it open; Cancel
        // then closes it so that Setup can return.
        Assert.True(dialog.Visible);
        Assert.Equal(tabName, tab.SelectedTabPage.Name);
        Click(dialog, "btnCancel");
      }), On<XtraMessageBoxForm>(box => {
        message = MessageOf(box);
        Click(box, "OK");
      }));
      Assert.Equal(expected, message);
    }

    [Fact]
    public void ExportConnectorSetupKeepsTheChosenConnectorsSettings() {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Chosen");
      // The settings start with 'Export' as output, so pages that reach 'Chosen' can only come
      // from the folder typed into the chosen connector's own dialog.
      var file = WriteSettings(folder, "Export");
      WriteSheet(Path.Combine(folder, "Batch", "Document"));

      Drive(() => Program.Setup(file, Unlicensed), On<SetupDialog>(dialog => {
        Find<XtraTabControl>(dialog, "tab").SelectedTabPage = Find<XtraTabPage>(dialog, "tabExport");
        var connectors = Find<ComboBoxEdit>(dialog, "lstConnector");
        // The two Host connectors are listed with 'Export pages to folder' first, so index 0 picks
        // the page-by-page one.
        Assert.Equal(new[] { "Export pages to folder", "Export to folder" }, connectors.Items.Cast<object>().Select(item => item.ToString()));
        connectors.SelectedIndex = 0;
        // This opens the chosen connector's own OutputDialog, which the second handler fills in
        // and confirms before btnOK saves.
        Click(dialog, "btnSubExportSetup");
        Click(dialog, "btnOK");
      }), On<OutputDialog>(setup => {
        Find<TextBox>(setup, "txtOutput").Text = output;
        Click(setup, "OK");
      }));
      var saved = ReadSettings(file);
      Assert.Equal(ExportPagesToFolderId, saved.Connector);
      // The chosen connector's settings are kept under its Id as the bytes its SerializeSettings
      // wrote: here the output path, which StreamWriter writes as UTF-8.
      Assert.Equal(output, Encoding.UTF8.GetString(saved.ConnectorSettings[ExportPagesToFolderId]));

      string message;
      // An export with the saved settings must go through the page-by-page connector and put the
      // one sheet's four split pages under Chosen/Batch/1.
      Assert.Equal(0, Export(file, Path.Combine(folder, "Batch"), Unlicensed, out message));
      Assert.Equal(4, OutputPages(output, "Batch", 1).Length);
    }

    [Fact]
    public void ActivationRefusesTheCodeAndLeavesTheConnectorInDemonstrationMode() {
      var folder = NewFolder();
      var file = WriteSettings(folder, folder);
      string message = null;
      // Licensed is passed here, so Activate can be clicked, whereas the first test finds it
      // disabled with Unlicensed; the title marks demonstration mode.
      Drive(() => Program.Setup(file, Licensed), On<SetupDialog>(dialog => {
        Assert.EndsWith(" - Setup - Demonstration mode", dialog.Text);
        Click(dialog, "btnActivate");
        Click(dialog, "btnCancel");
      }), On<ActivationDialog>(activation => {
        // The activation dialog shows the host's serial number, the same one later given to
        // CreateInstance.
        Assert.Equal("ABC-123", Find<TextEdit>(activation, "txtExpressId").Text);
        Find<TextEdit>(activation, "txtActivationCode").Text = "ABCD-EFGH";
        // OK with a code the activation server refuses must leave the dialog open and show the
        // refusal in a message box.
        Click(activation, "btnOK");
        Assert.True(activation.Visible);
        Click(activation, "btnCancel");
      }), On<XtraMessageBoxForm>(box => {
        message = MessageOf(box);
        Click(box, "OK");
      }));
      Assert.Equal("The activation server refused this activation code.", message);
      // CreateInstance with the connector's id, that serial and license level 1 reads back what
      // the dialog stored: the refused code is kept, yet CheckActivated stays false.
      ExportConnectorSettings.CreateInstance(ExportConnector.StringId, "ABC-123", 1);
      Assert.Equal("ABCD-EFGH", ExportConnectorSettings.Instance.ActivationCode);
      Assert.False(ExportConnectorSettings.Instance.CheckActivated());
    }

    [Fact]
    public void SettingsStorageGivesBackEverySetting() {
      // Deserialize from an empty stream gives the defaults that RuleTests lists, so values
      // changed below can be told apart from defaults coming back.
      var settings = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream());
      settings.ImageSelection = ImageSelection.ImageList;
      settings.OfSize = false;
      settings.ImageList = "1, -1";
      settings.MinimumCm = new SizeF(1.25f, 2.5f);
      settings.MaximumCm = new SizeF(50.1f, 60.3f);
      settings.OfResolution = true;
      settings.Resolution = 300;
      settings.ChangeEdges = true;
      settings.Edges = 1;
      settings.CropLeftBorderCm = 0.1f;
      settings.CropRightBorderCm = 0.2f;
      settings.AddLeftBorderCm = 0.3f;
      settings.AddRightBorderCm = 0.4f;
      settings.Segments = 3;
      settings.Sequence = new List<Point> { new Point(2, 1) };
      settings.OverlapCm = 0.5f;
      settings.Delete[1, 9] = 2;
      settings.BlankLevel = 123;
      settings.ImageProcessing = ImageProcessing.FitLetter;
      settings.ShowSegments = true;
      settings.Connector = ExportPagesToFolderId;
      // The bytes include 0, CR, LF and 255, which a text round trip could alter; they must still
      // come back unchanged.
      settings.ConnectorSettings[ExportPagesToFolderId] = new byte[] { 0, 13, 10, 255 };
      var stored = new MemoryStream();
      settings.Serialize(ExportConnector.StringId, stored);

      var connector = new ExportConnector();
      connector.DeserializeSettings(new MemoryStream(stored.ToArray()));
      var again = new MemoryStream();
      connector.SerializeSettings(again);

      // Byte-for-byte equality after reading into the connector and writing out again means
      // DeserializeSettings and SerializeSettings lose or reformat no field.
      Assert.Equal(stored.ToArray(), again.ToArray());
      var read = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream(again.ToArray()));
      Assert.Equal(new object[] { 60.3f, 0.4f, 123, ImageProcessing.FitLetter, 2 },
        new object[] { read.MaximumCm.Height, read.AddRightBorderCm, read.BlankLevel, read.ImageProcessing, read.Delete[1, 9] });
      Assert.Equal(new byte[] { 0, 13, 10, 255 }, read.ConnectorSettings[ExportPagesToFolderId]);
    }

    [Fact]
    public void ProductionExportSplitsEachSheetIntoItsPagesInSequence() {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Output");
      WriteSheet(Path.Combine(folder, "Batch", "Document"));

      string message;
      Assert.Equal(0, Export(WriteSettings(folder, output), Path.Combine(folder, "Batch"), Unlicensed, out message));

      var pages = OutputPages(output, "Batch", 1);
      // Each output page carries exactly one of the sheet's four marks, in the order 1, 2, 3, 0.
      Assert.Equal(new[] { 1, 2, 3, 0 }, pages.Select(page => Marks(page).Single()));
      foreach (var page in pages) {
        var tif = new GALRANIA.Common.Tiff(page);
        // Each page must be 21 x 29.7 cm at 50 dpi, with the part number alternating: for the
        // first page (0 + 1) % 2 + 1 = 2, giving 'Part 2/2', and for the second 'Part 1/2'.
        Assert.Equal(new object[] { 21f, 29.7f, 50, string.Format("Part {0}/2 of Scan", (Array.IndexOf(pages, page) + 1) % 2 + 1) },
          new object[] { (float)Math.Round(tif.SizeCm.Width, 1), (float)Math.Round(tif.SizeCm.Height, 1), tif.Resolution, tif.Description });
        // The unactivated connector stamps the images it changes, above the marks.
        Assert.True(0 < tif.Bitmap.Clone(new Rectangle(0, 0, tif.Bitmap.Width, Pixels(3, Dpi)), tif.Bitmap.PixelFormat).BlankLevel());
      }
      // No file may be left in TempDirectory.Path once the export has ended.
      Assert.Empty(Directory.GetFiles(TempDirectory.Path));
    }

    [Fact]
    public void DemonstrationModeRefusesLargeBatchesAndAsksBeforeStamping() {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Output");
      var settings = WriteSettings(folder, output);
      // Eleven documents of one sheet each, one more than the 10 that demonstration mode allows;
      // the D2 names keep them in order under Batch's ordinal sort.
      for (var document = 1; document <= 11; ++document) { WriteSheet(Path.Combine(folder, "Large", document.ToString("D2"))); }
      WriteSheet(Path.Combine(folder, "Small", "Document"));

      string message;
      // Licensed with no activation code stored runs in demonstration mode, so the large batch
      // fails with code 1 and no output folder is made for it.
      Assert.Equal(1, Export(settings, Path.Combine(folder, "Large"), Licensed, out message));
      Assert.StartsWith("You are currently running in demonstration mode, only batches containing up to 10 documents or a total of 100 images", message);
      Assert.EndsWith("click 'Activate...' in the export setup dialog.", message);
      Assert.False(Directory.Exists(Path.Combine(output, "Large")));

      // With a stored code that is not activated, exporting the small batch asks first through a
      // RalritorMessageBox.
      StoreActivationCode("REFUSED-CODE");
      var exitCodes = new List<int>();
      // 'No' must cancel with code 1 and 'Export cancelled by user.'; 'Yes' must export with code
      // 0 and an empty message, leaving the four pages.
      foreach (var answer in new[] { "No", "Yes" }) {
        Drive(() => exitCodes.Add(Export(settings, Path.Combine(folder, "Small"), Licensed, out message)), On<RalritorMessageBox>(box => {
          Assert.EndsWith("Do you want to export batch Small?", MessageOf(box));
          Click(box, answer);
        }));
        Assert.Equal(("No" == answer) ? "Export cancelled by user." : string.Empty, message);
      }
      Assert.Equal(new[] { 1, 0 }, exitCodes);
      Assert.Equal(4, OutputPages(output, "Small", 1).Length);
    }

    [Fact]
    public void SetupModeExportShowsTheBlankContentOfTheSegments() {
      var folder = NewFolder();
      var batch = Path.Combine(folder, "Batch");
      // The back gets a single mark, so one of its two segments carries nothing.
      WriteSheet(Path.Combine(batch, "Document"), 1, new[] { new Mark(0, 10), new Mark(1, 30) }, new[] { new Mark(3, 30) });

      string message;
      // ShowSegments alone breaks the setup-mode rule, and the export fails with the rule's text
      // prefixed by the connector's setup dialog name.
      Assert.Equal(1, Export(WriteSettings(folder, folder, settings => settings.ShowSegments = true), batch, Unlicensed, out message));
      Assert.Equal(ExportConnector.StringId + " setup dialog: When 'Setup' is enabled, at lease one segment must be deleted 'If blank'.", message);

      var file = WriteSettings(folder, folder, settings => {
        settings.ShowSegments = true;
        // Marking both back segments 'If blank' satisfies that rule; the export then shows
        // BlankSizeDialog and still ends with code 1, its message saying the export mode is
        // 'Setup'.
        settings.Delete[1, 0] = settings.Delete[1, 1] = 2;
      });
      var shown = new List<string>();
      Drive(() => Assert.Equal(1, Export(file, batch, Unlicensed, out message)), On<BlankSizeDialog>(dialog => {
        var list = Find<TreeList>(dialog, "lstImage");
        Assert.Equal(2, list.Nodes.Count);
        // Only the two 'If blank' segments are listed; the blank one must measure 0 and the marked
        // one 100 to 150, and only the first row is coloured as at or under the blank level.
        var levels = new[] { 0, 1 }.Select(row => int.Parse(list.Rows[row].Cells[0].Value.ToString().Trim())).ToList();
        Assert.Equal(0, levels[0]);
        Assert.InRange(levels[1], 100, 150);
        Assert.Equal(new[] { true, false }, new[] { 0, 1 }.Select(row => Highlighted(list, row)));
        foreach (var node in new[] { list.Nodes[0], list.Nodes[1] }) {
          // Focusing each row must load an image into imgScroll; the Tags collected show that the
          // two rows refer to different images.
          list.FocusedNode = node;
          shown.Add((string)node.Tag);
          Assert.NotNull(Find<PictureBox>(dialog, "imgScroll").Image);
        }
        Find<RadioGroup>(dialog, "radImage").SelectedIndex = 1;
        Assert.True(Find<Panel>(dialog, "panelScrollBars").Visible);
        Click(dialog, "btnClose");
      }));
      Assert.Equal(2, shown.Distinct().Count());
      Assert.StartsWith("In the export connector setup, 'Export Mode' is set to 'Setup'.", message);
    }

    // Whether the dialog colours that row as at or under the blank level.
    private static bool Highlighted(TreeList list, int row) {
      // OnCellFormatting is not public, so reflection raises it on the list with a fresh style;
      // the back colour the handler sets is then compared with (255, 128, 128).
      var e = new DataGridViewCellFormattingEventArgs(0, row, list.Rows[row].Cells[0].Value, typeof(string), new DataGridViewCellStyle());
      typeof(DataGridView).GetMethod("OnCellFormatting", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
        .Invoke(list, new object[] { e });
      return Color.FromArgb(255, 128, 128) == e.CellStyle.BackColor;
    }

    [Fact]
    public void ProductInfosNameTheConnector() {
      // An empty dictionary goes in; the entries that come back are compared whole, so any added,
      // dropped or reordered field in the Id entry fails the test.
      var infos = new ExportConnector().ProductInfos(new Dictionary<string, string[]>());
      Assert.Equal(new[] { "0", "cdc88b12-0b53-490f-873d-3fe84973a534", "Folded Form Splitter", "Folded Form Splitter", "1.0.0.0",
        "Kofax Express,Export Connectors", "Kofax Express,3.2" }, infos["GALRANIA.Id"]);
      Assert.Equal(new[] { "CB_ProductInfo.dll" }, infos["GALRANIA.Exp.Bin.DelIfLast"]);
    }
  }
}
