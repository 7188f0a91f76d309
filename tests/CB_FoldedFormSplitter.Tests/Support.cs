using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using CB_FoldedFormSplitter;
using GALRANIA.Common;
using Host;
using Xunit;
using LibTiff = BitMiracle.LibTiff.Classic.Tiff;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CB_FoldedFormSplitter.Tests {
  // A mark: a black square of KMarkCm, whose height on the page names it.
  internal struct Mark {
    internal Mark(int id, float xCm) {
      Id = id;
      XCm = xCm;
    }

    internal readonly int Id;
    internal readonly float XCm;
    internal float YCm { get { return 4 + 1.5f * Id; } }
  }

  internal static class Support {
    internal const float Dpi = 50;
    internal const float KMarkCm = 0.6f;
    internal static readonly Guid ExportToFolderId = new ExportToFolder().Id;
    internal static readonly Guid ExportPagesToFolderId = new ExportPagesToFolder().Id;
    internal static readonly HostApplication Unlicensed = new HostApplication(null);
    internal static readonly HostApplication Licensed = new HostApplication("ABC-123");

    internal static string NewFolder() {
      var folder = Path.Combine(Path.GetTempPath(), "FoldedFormSplitterTests", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      return folder;
    }

    // A bilevel Group 4 page with its marks, and with the rectangles (in cm) black.
    internal static void WritePage(string fileName, float widthCm, float heightCm, float dpi, IEnumerable<Mark> marks,
      params RectangleF[] black) {
      var width = Pixels(widthCm, dpi);
      var height = Pixels(heightCm, dpi);
      var rectangles = marks.Select(mark => new RectangleF(mark.XCm, mark.YCm, KMarkCm, KMarkCm)).Concat(black)
        .Select(cm => Rectangle.FromLTRB(Pixels(cm.Left, dpi), Pixels(cm.Top, dpi), Pixels(cm.Right, dpi), Pixels(cm.Bottom, dpi)))
        .ToList();
      using (var tiff = LibTiff.Open(fileName, "w")) {
        tiff.SetField(TiffTag.IMAGEWIDTH, width);
        tiff.SetField(TiffTag.IMAGELENGTH, height);
        tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
        tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
        tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISWHITE);
        tiff.SetField(TiffTag.COMPRESSION, Compression.CCITTFAX4);
        tiff.SetField(TiffTag.XRESOLUTION, dpi);
        tiff.SetField(TiffTag.YRESOLUTION, dpi);
        tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
        tiff.SetField(TiffTag.ROWSPERSTRIP, height);
        tiff.SetField(TiffTag.IMAGEDESCRIPTION, "Scan");
        var line = new byte[(width + 7) / 8];
        for (var y = 0; y < height; ++y) {
          Array.Clear(line, 0, line.Length);
          foreach (var rectangle in rectangles.Where(rectangle => (rectangle.Top <= y) && (y < rectangle.Bottom))) {
            for (var x = rectangle.Left; x < rectangle.Right; ++x) { line[x >> 3] |= (byte)(0x80 >> (x & 7)); }
          }
          tiff.WriteScanline(line, y);
        }
      }
    }

    // A folded form scanned front and back: 42 x 29.7 cm pages at Dpi.
    internal static void WriteSheet(string documentFolder, int sheet, Mark[] front, Mark[] back) {
      Directory.CreateDirectory(documentFolder);
      WritePage(Path.Combine(documentFolder, string.Format("{0:D3}a.tif", sheet)), 42, 29.7f, Dpi, front);
      WritePage(Path.Combine(documentFolder, string.Format("{0:D3}b.tif", sheet)), 42, 29.7f, Dpi, back);
    }

    // The usual sheet: a mark in each half of each side, 0 and 1 on the front, 2 and 3 on the back.
    internal static void WriteSheet(string documentFolder, int sheet = 1) {
      WriteSheet(documentFolder, sheet, new[] { new Mark(0, 10), new Mark(1, 30) }, new[] { new Mark(2, 10), new Mark(3, 30) });
    }

    // The ids of the marks on a page; its stamp, above them, is left out.
    internal static int[] Marks(string fileName) {
      var tif = new GALRANIA.Common.Tiff(fileName);
      var ids = new SortedSet<int>();
      var dpi = tif.Bitmap.HorizontalResolution;
      for (var y = Pixels(3.5f, dpi); y < tif.Bitmap.Height; ++y) {
        for (var x = 0; x < tif.Bitmap.Width; ++x) {
          if (Utilities.IsDark(tif.Bitmap.GetPixel(x, y).ToArgb())) {
            ids.Add((int)Math.Floor((y / dpi * 2.54f - 4 + 0.3f) / 1.5f));
            break;
          }
        }
      }
      tif.DisposeBitmap();
      return ids.ToArray();
    }

    // Settings as stored by the connector: the defaults, with both host connectors writing to output, then edited.
    internal static string WriteSettings(string folder, string output, Action<SplitterSettings> edit = null) {
      var settings = SplitterSettings.Deserialize(ExportConnector.StringId, new MemoryStream());
      settings.ConnectorSettings[ExportToFolderId] = Encoding.UTF8.GetBytes(output);
      settings.ConnectorSettings[ExportPagesToFolderId] = Encoding.UTF8.GetBytes(output);
      edit?.Invoke(settings);
      var fileName = Path.Combine(folder, "settings.bin");
      using (var stream = File.Create(fileName)) { settings.Serialize(ExportConnector.StringId, stream); }
      return fileName;
    }

    internal static SplitterSettings ReadSettings(string fileName) {
      return SplitterSettings.Deserialize(ExportConnector.StringId, File.OpenRead(fileName));
    }

    // The host's export; what it printed goes to message.
    internal static int Export(string settingsFile, string batchFolder, HostApplication application, out string message) {
      var error = new StringWriter();
      var standardError = Console.Error;
      Console.SetError(error);
      try {
        return Program.Export(settingsFile, batchFolder, application);
      }
      finally {
        Console.SetError(standardError);
        message = error.ToString().Trim();
      }
    }

    internal static void StoreActivationCode(string code) {
      ExportConnectorSettings.CreateInstance(ExportConnector.StringId, null, 0);
      ExportConnectorSettings.Instance.ActivationCode = code;
      ExportConnectorSettings.Instance.Save();
    }

    internal static string[] OutputPages(string output, string batch, int document) {
      var folder = Path.Combine(output, batch, document.ToString());
      return Enumerable.Range(1, Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0)
        .Select(page => Path.Combine(folder, page + ".tif")).ToArray();
    }

    internal static int Pixels(float cm, float dpi) { return (int)Math.Round(cm * dpi / 2.54f); }

    internal static T Find<T>(Control parent, string name) where T : Control {
      return (T)parent.Controls.Find(name, true).Single();
    }

    internal static void Click(Form form, string nameOrText) {
      form.Controls.Find(nameOrText, true).Concat(form.Controls.OfType<Button>().Where(button => button.Text == nameOrText))
        .OfType<Button>().First().PerformClick();
    }

    internal static string MessageOf(Form box) { return box.Controls.OfType<Label>().Single().Text; }

    // Runs show, handing each dialog it opens, in turn, to the next handler: the handler of the
    // first form of a type gets the last such form open. A failing handler closes every dialog.
    // A timer does not tick while its own handler runs, so each handler is run by a timer of its
    // own, and a new one watches for the dialogs that this handler opens.
    internal static void Drive(Action show, params KeyValuePair<Type, Action<Form>>[] handlers) {
      var queue = new Queue<KeyValuePair<Type, Action<Form>>>(handlers);
      var started = DateTime.Now;
      var timers = new List<Timer>();
      ExceptionDispatchInfo failure = null;
      Action watch = null;
      watch = () => {
        var timer = new Timer { Interval = 50 };
        timers.Add(timer);
        timer.Tick += (sender, e) => {
          var open = Application.OpenForms.Cast<Form>().Where(dialog => dialog.Visible).ToList();
          if (30 < (DateTime.Now - started).TotalSeconds) {
            failure = failure ?? ExceptionDispatchInfo.Capture(new TimeoutException("A dialog stayed open."));
          }
          if (null != failure) {
            open.ForEach(dialog => dialog.DialogResult = DialogResult.Cancel);
            return;
          }
          var form = (0 == queue.Count) ? null : open.LastOrDefault(candidate => queue.Peek().Key.IsInstanceOfType(candidate));
          if (null == form) { return; }
          var handler = queue.Dequeue().Value;
          timer.Stop();
          watch();
          try {
            handler(form);
          }
          catch (Exception exception) {
            failure = failure ?? ExceptionDispatchInfo.Capture(exception);
          }
        };
        timer.Start();
      };
      watch();
      try {
        show();
      }
      finally {
        timers.ForEach(timer => timer.Dispose());
      }
      failure?.Throw();
      Assert.Empty(queue);
    }

    internal static KeyValuePair<Type, Action<Form>> On<T>(Action<T> handler) where T : Form {
      return new KeyValuePair<Type, Action<Form>>(typeof(T), form => handler((T)form));
    }
  }
}
