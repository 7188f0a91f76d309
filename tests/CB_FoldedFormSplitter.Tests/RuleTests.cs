/*
 * Pins down the rules the connector relies on, one at a time: number-list syntax, reading old and
 * unreadable settings, each splitting rule, delete by size, image processing of unsplit pages, the
 * demonstration-mode image limit, the SDK version check and the calls it refuses. Most tests build
 * a folder with sheets or pages and a settings file, export it, and compare the pages under
 * Output/Batch/1 by their marks and their size in cm. The others call ExportConnector's methods in
 * the order the host uses and end with EndRelease whatever happened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GALRANIA.Common;
using Host;
using Kofax.Eclipse.Base;
using Xunit;
using static CB_FoldedFormSplitter.Tests.Support;

namespace CB_FoldedFormSplitter.Tests {
  // The rules, branches and error paths that the connector rests on.
  public class RuleTests {
    /// <summary>
    /// Each test starts with no stored activation code, so the connector runs unactivated.
    /// </summary>
    public RuleTests() { StoreActivationCode(string.Empty); }

    [Theory]
    [InlineData("1, 3, 5-7", 10, new[] { 1, 3, 5, 6, 7 })]
    [InlineData(" -2 - -1 ", 5, new[] { 4, 5 })]
    [InlineData("8-12, 9", 10, new[] { 8, 9, 10 })]
    [InlineData("2, -4", 5, new[] { 2 })]
    [InlineData("12, 3, -11", 10, new[] { 3 })]
    public void NumberListSelectsTheNumbersAndRangesOfItsCount(string list, int count, int[] expected) {
      // Validate takes no count, so 12 passes it and only Evaluate drops it; negative numbers
      // count back from count (with 5, -2 is 4 and -4 is 2), and a number reached twice is given
      // once.
      NumberList.Validate(list);
      Assert.Equal(expected, NumberList.Evaluate(list, count));
    }

    [Theory]
    [InlineData("5-2")]
    [InlineData("-1--3")]
    [InlineData("1,,2")]
    [InlineData("0")]
    [InlineData("1-")]
    [InlineData("a")]
    public void NumberListRefusesAnInvalidList(string list) {
      // A range must not run backwards even with negative ends (-1 to -3 runs from the last down
      // to the third from last); 0, an empty item, an open range and letters are refused too, by
      // Evaluate as by Validate.
      Assert.Throws<InvalidListException>(() => NumberList.Validate(list));
      Assert.Throws<InvalidListException>(() => NumberList.Evaluate(list, 10));
    }

    [Theory]
    [InlineData(0, true, (int)ImageProcessing.RotateRight)]
    [InlineData(0, false, (int)ImageProcessing.None)]
    [InlineData(1, false, (int)ImageProcessing.FitA4)]
    public void SettingsOfVersions0And1AreStillRead(int version, bool rotate, int expected) {
      // The stream is written field by field in the order Deserialize reads it, with no overlap
      // value, so OverlapCm must read as 0.
      var stored = new MemoryStream();
      using (var writer = new Serializer(stored)) {
        writer.Write(version);
        writer.Write((int)ImageSelection.ImageList);
        writer.Write(false);
        writer.Write("3");
        foreach (var cm in new[] { 1f, 2f, 3f, 4f }) { writer.Write(cm); }
        writer.Write(true);
        writer.Write(300);
        writer.Write(true);
        writer.Write(1);
        foreach (var cm in new[] { 0.5f, 0.6f, 0.7f, 0.8f }) { writer.Write(cm); }
        writer.Write(3);
        writer.Write(new List<Point> { new Point(2, 1) });
        // Twenty delete values; the one read back as Delete[1,9] is the last, 19 % 3 = 1, as the
        // assert expects.
        for (var i = 0; i < 20; ++i) { writer.Write(i % 3); }
        writer.Write(77);
        // Version 0 holds a rotate flag and an int where version 1 holds an ImageProcessing value;
        // rotate true must read as RotateRight and false as None.
        if (0 == version) {
          writer.Write(rotate);
          writer.Write(1);
        }
        else {
          writer.Write((int)ImageProcessing.FitA4);
        }
        writer.Write(true);
        writer.Write(ExportPagesToFolderId);
        writer.WriteConnectorSettings(new Dictionary<Guid, byte[]> { { ExportPagesToFolderId, new byte[] { 42 } } });
      }

      var read = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream(stored.ToArray()));
      Assert.Equal(new object[] { ImageSelection.ImageList, "3", 4f, 300, 0.8f, 3, new Point(2, 1), 0f, 1, 77, (ImageProcessing)expected, true, ExportPagesToFolderId },
        new object[] { read.ImageSelection, read.ImageList, read.MaximumCm.Height, read.Resolution, read.AddRightBorderCm, read.Segments,
          read.Sequence.Single(), read.OverlapCm, read.Delete[1, 9], read.BlankLevel, read.ImageProcessing, read.ShowSegments, read.Connector });
      Assert.Equal(new byte[] { 42 }, read.ConnectorSettings[ExportPagesToFolderId]);
    }

    [Theory]
    [InlineData("")]
    [InlineData("1,9\r\n")]
    [InlineData("not settings at all")]
    public void UnreadableSettingsGiveTheDefaults(string data) {
      // Empty data, a line of digits and plain words must all fail to read without throwing and
      // give the same defaults.
      var read = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data)));
      Assert.Equal(new object[] { ImageSelection.All, true, 2, 20, ImageProcessing.None, false, ExportToFolderId },
        new object[] { read.ImageSelection, read.OfSize, read.Segments, read.BlankLevel, read.ImageProcessing, read.ShowSegments, read.Connector });
      Assert.Equal(new[] { new Point(1, 0), new Point(0, 1), new Point(1, 1), new Point(0, 0) }, read.Sequence);
    }

    // Each case exports one document; the pages that come out are given as their marks and widths.
    [Theory]
    [InlineData("image list", "0,1|2,3|1|2|3|0", "42|42|21|21|21|21")]
    [InlineData("size", "0,1|2,3", "42|42")]
    [InlineData("resolution", "0,1|2,3", "42|42")]
    [InlineData("crop", "1|2||", "20|20|20|20")]
    [InlineData("add", "1|2|3|0", "21.5|21.5|21.5|21.5")]
    [InlineData("overlap", "0,1|2|3|0", "22|22|22|22")]
    [InlineData("always", "1|2|3", "21|21|21")]
    [InlineData("if blank", "1|3|0", "21|21|21")]
    [InlineData("sequence", "3|0", "21|21")]
    public void SplitSelectsCutsDeletesAndOrdersTheSegments(string rule, string marks, string widths) {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Output");
      var document = Path.Combine(folder, "Batch", "Document");
      WriteSheet(document);
      var settings = WriteSettings(folder, output, edit => {
        switch (rule) {
          case "image list":
            // A second sheet is added to the same document, so '3-4' selects its two sides: the
            // first sheet goes out whole at 42 cm and the second in four 21 cm pages.
            WriteSheet(document, 2);
            edit.ImageSelection = ImageSelection.ImageList;
            edit.ImageList = "3-4";
            break;
          case "size":
            // A 41 cm maximum width is under the 42 cm sheet, so neither side is selected and both
            // go out whole.
            edit.MaximumCm = new SizeF(41, 32);
            break;
          case "resolution":
            edit.OfResolution = true;
            // The sheets are 50 dpi, so requiring 200 dpi leaves them unselected and unsplit.
            edit.Resolution = 200;
            break;
          case "crop":
            // Marks at 1 and 41 cm lie within 2 cm of the sheet's outer edges and are cut away,
            // leaving the last two pages unmarked and every page 20 cm wide; with Edges left at 0,
            // the 5 cm to add does not show in the widths.
            WriteSheet(document, 1, new[] { new Mark(0, 1), new Mark(1, 30) }, new[] { new Mark(2, 10), new Mark(3, 41) });
            edit.ChangeEdges = true;
            edit.CropLeftBorderCm = 2;
            edit.AddLeftBorderCm = 5;
            break;
          case "add":
            edit.ChangeEdges = true;
            // With Edges set to 1, each page is 21 + 0.5 = 21.5 cm wide, and every mark survives
            // the 5 cm crop value.
            edit.Edges = 1;
            edit.AddLeftBorderCm = edit.AddRightBorderCm = 0.5f;
            edit.CropLeftBorderCm = 5;
            break;
          case "overlap":
            // Mark 0 at 20.6 cm sits 0.4 cm from the 21 cm middle, inside the 1 cm overlap, so the
            // first page shows marks 0 and 1 and every page is 21 + 1 = 22 cm wide.
            WriteSheet(document, 1, new[] { new Mark(0, 20.6f), new Mark(1, 30) }, new[] { new Mark(2, 10), new Mark(3, 30) });
            edit.OverlapCm = 1;
            break;
          case "always":
            // Setting 1 here drops the segment holding mark 0 whatever it contains.
            edit.Delete[0, 0] = 1;
            break;
          case "if blank":
            // Of the two back segments set to 2 ('If blank'), only the one without a mark is
            // dropped, so mark 2 goes and 1, 3, 0 remain.
            WriteSheet(document, 1, new[] { new Mark(0, 10), new Mark(1, 30) }, new[] { new Mark(3, 30) });
            edit.Delete[1, 0] = edit.Delete[1, 1] = 2;
            break;
          case "sequence":
            // A two-Point sequence puts out just those two segments, in that order: mark 3, then
            // mark 0.
            edit.Sequence = new List<Point> { new Point(1, 1), new Point(0, 0) };
            break;
        }
      });

      string message;
      // Every case must export with code 0; only the pages' marks and widths, rounded to 0.1 cm,
      // tell the cases apart.
      Assert.Equal(0, Export(settings, Path.Combine(folder, "Batch"), Unlicensed, out message));
      var pages = OutputPages(output, "Batch", 1);
      Assert.Equal(marks, string.Join("|", pages.Select(page => string.Join(",", Marks(page)))));
      Assert.Equal(widths, string.Join("|", pages.Select(page =>
        Math.Round(new GALRANIA.Common.Tiff(page).SizeCm.Width, 1).ToString(System.Globalization.CultureInfo.InvariantCulture))));
    }

    [Fact]
    public void DeleteBySizeDropsTheIfBlankSegmentsWhoseFilesAreSmall() {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Output");
      var document = Path.Combine(folder, "Batch", "Document");
      Directory.CreateDirectory(document);
      // 400 squares of 0.4 cm on a 0.8 cm grid, 20 by 20, spanning 22 to 37.6 cm across and 12 to
      // 27.6 cm down, which puts detail on the back's right half only.
      var checks = Enumerable.Range(0, 400).Select(i => new RectangleF(22 + i % 20 * 0.8f, 12 + i / 20 * 0.8f, 0.4f, 0.4f)).ToArray();
      WritePage(Path.Combine(document, "1a.tif"), 42, 29.7f, Dpi, new[] { new Mark(0, 10), new Mark(1, 30) });
      WritePage(Path.Combine(document, "1b.tif"), 42, 29.7f, Dpi, new Mark[0], checks);
      // This settings file lives in the user's application data folder, outside the test folder;
      // the finally block deletes it so no later test reads it.
      var fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GALRANIA",
        ExportConnector.StringId + ".settings");
      try {
        using (var writer = new Serializer(File.Create(fileName))) {
          writer.Write(string.Empty);
          writer.Write(true);
        }
        var settings = WriteSettings(folder, output, edit => {
          edit.Delete[1, 0] = edit.Delete[1, 1] = 2;
          // With BlankLevel 2000, three pages must remain, and the second, over 2000 bytes, is
          // expected to be the half with the squares.
          edit.BlankLevel = 2000;
        });

        string message;
        Assert.Equal(0, Export(settings, Path.Combine(folder, "Batch"), Unlicensed, out message));
        var pages = OutputPages(output, "Batch", 1);
        Assert.Equal(3, pages.Length);
        Assert.True(2000 < new FileInfo(pages[1]).Length);
      }
      finally {
        File.Delete(fileName);
      }
    }

    // A page not split is turned, or fitted to the paper size, as ImageProcessing says.
    [Theory]
    [InlineData((int)ImageProcessing.RotateLeft, 29.7f, 42, 42, 29.7f, 4.3f, 28.4f)]
    [InlineData((int)ImageProcessing.RotateRight, 29.7f, 42, 42, 29.7f, 37.7f, 1.3f)]
    [InlineData((int)ImageProcessing.FitA4, 42, 29.7f, 21, 29.7f, 0, 0)]
    [InlineData((int)ImageProcessing.FitLetter, 42, 29.7f, 19.8f, 27.9f, 0, 0)]
    public void ImageProcessingTurnsOrFitsThePages(int processing, float widthCm, float heightCm,
      float expectedWidthCm, float expectedHeightCm, float markXCm, float markYCm) {
      var folder = NewFolder();
      var output = Path.Combine(folder, "Output");
      var document = Path.Combine(folder, "Batch", "Document");
      Directory.CreateDirectory(document);
      // The square's centre is at (1.3, 4.3) cm; turning the 29.7 x 42 page left moves it to (4.3,
      // 29.7 - 1.3) = (4.3, 28.4), and right to (42 - 4.3, 1.3) = (37.7, 1.3).
      WritePage(Path.Combine(document, "1.tif"), widthCm, heightCm, Dpi, new Mark[0], new RectangleF(1, 4, 0.6f, 0.6f));
      var settings = WriteSettings(folder, output, edit => {
        edit.ImageProcessing = (ImageProcessing)processing;
        // A 42 cm wide page would be split under the default maximum width; 41 cm keeps it whole
        // so that fitting applies to the unsplit page.
        if (widthCm > heightCm) { edit.MaximumCm = new SizeF(41, 32); }
      });

      string message;
      Assert.Equal(0, Export(settings, Path.Combine(folder, "Batch"), Unlicensed, out message));
      var tif = new GALRANIA.Common.Tiff(OutputPages(output, "Batch", 1).Single());
      // A fitted 42 x 29.7 page comes out upright in 29.7 : 42 proportions at the paper's height:
      // for A4 this is 21 x 29.7, and for Letter, 27.9 cm high, 29.7 x 27.9 / 42 = 19.8 cm wide.
      Assert.Equal(new[] { expectedWidthCm, expectedHeightCm },
        new[] { (float)Math.Round(tif.SizeCm.Width, 1), (float)Math.Round(tif.SizeCm.Height, 1) });
      if (0 < markXCm) {
        Assert.True(Utilities.IsDark(tif.Bitmap.GetPixel(Pixels(markXCm, Dpi), Pixels(markYCm, Dpi)).ToArgb()));
      }
    }

    [Theory]
    [InlineData(100, false)]
    [InlineData(101, true)]
    public void DemonstrationModeTakesAtMost100Images(int pages, bool refused) {
      var folder = NewFolder();
      var document = Path.Combine(folder, "Batch", "Document");
      Directory.CreateDirectory(document);
      // Empty .tif files are enough for StartBatch, which must accept 100 pages and refuse 101;
      // the D3 names keep them in order.
      for (var page = 1; page <= pages; ++page) { File.WriteAllBytes(Path.Combine(document, page.ToString("D3") + ".tif"), new byte[0]); }
      var connector = new ExportConnector();
      connector.DeserializeSettings(File.OpenRead(WriteSettings(folder, folder)));
      connector.CustomizeSettings(new List<IExporter>(), null, Unlicensed);
      // The calls follow the host's order up to StartBatch; Unlicensed with no stored code still
      // gets the demonstration-mode limit.
      connector.StartRelease(new List<IExporter>(), new IIndexField[0], new Dictionary<string, string>(), Unlicensed);
      try {
        var exception = Record.Exception(() => connector.StartBatch(new Batch(Path.Combine(folder, "Batch"))));
        Assert.Equal(refused, exception?.Message.Contains("or a total of 100 images") ?? false);
      }
      finally {
        // EndRelease ends what StartRelease began, whether or not StartBatch threw.
        connector.EndRelease(null, ReleaseResult.Failure);
      }
    }

    // The connector runs in a host whose SDK, built from the stand-in's source, is of version 3.3.
    [Fact]
    public void StartReleaseRefusesAnotherHostVersion() {
      var folder = NewFolder();
      var testFolder = AppDomain.CurrentDomain.BaseDirectory;
      // All files of the test output folder are copied, and the SDK assembly among them is then
      // overwritten by the one compiled below.
      foreach (var file in Directory.GetFiles(testFolder)) { File.Copy(file, Path.Combine(folder, Path.GetFileName(file))); }
      var options = new System.CodeDom.Compiler.CompilerParameters { OutputAssembly = Path.Combine(folder, "Kofax.Eclipse.Base.dll") };
      options.ReferencedAssemblies.Add("System.dll");
      // The SDK source is compiled with only an AssemblyVersion attribute added, so the new
      // assembly has the same types and differs in version alone.
      var sdk = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
        File.ReadAllText(Path.Combine(testFolder, "../../../../../stubs/Kofax.Eclipse.Base/ReleaseScript.cs")),
        "[assembly: System.Reflection.AssemblyVersion(\"3.3.0.0\")]");
      Assert.Empty(sdk.Errors);
      // An AppDomain based in that folder loads the 3.3 SDK instead of the tests' own; Release is
      // created there and called across the boundary, which MarshalByRefObject allows.
      var domain = AppDomain.CreateDomain("Host 3.3", null, new AppDomainSetup { ApplicationBase = folder });
      try {
        var release = (Release)domain.CreateInstanceAndUnwrap(typeof(Release).Assembly.FullName, typeof(Release).FullName);
        // StartRelease must refuse with a message naming the expected versions 3.1 and 3.2.
        Assert.Equal("The version of Kofax Express is not the expected one (3.1 or 3.2)", release.Start());
      }
      finally {
        AppDomain.Unload(domain);
      }
    }

    /// <summary>
    /// Runs inside the other AppDomain and returns the message instead of throwing, so only a
    /// string crosses back; EndRelease runs in every case.
    /// </summary>
    public class Release : MarshalByRefObject {
      public string Start() {
        var connector = new ExportConnector();
        connector.DeserializeSettings(new MemoryStream());
        try {
          connector.StartRelease(new List<IExporter>(), new IIndexField[0], new Dictionary<string, string>(), Unlicensed);
          return null;
        }
        catch (Exception exception) {
          return exception.Message;
        }
        finally {
          connector.EndRelease(null, ReleaseResult.Failure);
        }
      }
    }

    [Fact]
    public void AnUnknownExportConnectorIsNamed() {
      var folder = NewFolder();
      var unknown = Guid.NewGuid();
      string message;
      // An Id that names no connector must fail the export with code 1 and the Id in its message.
      Assert.Equal(1, Export(WriteSettings(folder, folder, edit => edit.Connector = unknown), folder, Unlicensed, out message));
      Assert.Contains(unknown.ToString(), message);
    }

    [Fact]
    public void TheObsoleteAndThePageByPageCallsAreRefused() {
      var connector = new ExportConnector();
      // A Host Document over a new empty folder, so it has no pages.
      var document = new Document(1, NewFolder());
      // Select is lazy, so the five calls run one after another only when Assert.Equal enumerates
      // messages; the cast to IPage picks Release(IPage) over Release(IDocument).
      var messages = new Action[] {
        () => connector.Setup(null, new IIndexField[0], null),
        () => connector.StartRelease(null, new IIndexField[0], null),
        () => connector.StartDocument(document),
        () => connector.Release((IPage)null),
        () => connector.EndDocument(document, null, ReleaseResult.Success)
      }.Select(call => Assert.ThrowsAny<Exception>(call).Message);
      // Each call must throw: the two IReleaseScript-only overloads as obsolete v1.0 calls, and
      // the three page-by-page calls with the multipage message naming the connector.
      Assert.Equal(new[] { "Obsolete method is called: Setup() v1.0", "Obsolete method is called: StartRelease() v1.0" }
        .Concat(Enumerable.Repeat("Multipage connector is called like a single-page one: Folded Form Splitter", 3)), messages);
    }
  }
}
