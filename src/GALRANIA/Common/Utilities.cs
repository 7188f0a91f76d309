/*
 * Collects helpers for unit conversion, export connectors, the Kofax Express version and its
 * window, and page images. Connectors are found by loading every .dll and .exe in the application
 * folder and creating each public concrete IReleaseScript2 that has a parameterless constructor.
 * Their settings travel as byte arrays keyed by connector Guid: DeserializeConnector feeds the
 * stored bytes to a new instance, and SerializeConnector writes them back. The image helpers turn
 * centimetres into pixels through the image's horizontal resolution. They build their results on
 * WhiteBitmap, so any area not drawn stays white and the source resolution is kept.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common {
  internal static class Utilities {
    /// <summary>
    /// Both ends are inclusive, so 2.In(1, 2) is true. Where min is greater than max, the result is
    /// always false.
    /// </summary>
    internal static bool In<T>(this T value, T min, T max) where T : IComparable<T> {
      return (0 <= value.CompareTo(min)) && (0 >= value.CompareTo(max));
    }

    // The dialogs' numbers are centimetres where the region is metric, else inches.
    internal static float LocalToCm(decimal value) {
      // Outside a metric region, 1.5 inches gives 1.5 × 2.54 = 3.81 cm.
      return (float)(RegionInfo.CurrentRegion.IsMetric ? value : value * KCmPerInch);
    }

    internal static decimal CmToLocal(float value) {
      // This is the inverse of LocalToCm: 3.81 cm gives 1.5 inches outside a metric region, and
      // 3.81 in a metric one.
      return RegionInfo.CurrentRegion.IsMetric ? (decimal)value : (decimal)value / KCmPerInch;
    }

    internal static string GetAssemblyVersion(Type type) { return type.Assembly.GetName().Version.ToString(); }

    internal static int BatchPageCount(IBatch batch) {
      var count = 0;
      // Documents are numbered from 1 to DocumentCount. A batch with no documents gives 0.
      for (var i = 1; i <= batch.DocumentCount; ++i) { count += batch.GetDocument(i).PageCount; }
      return count;
    }

    internal static bool IsExpectedKofaxExpressVersion() {
      var version = typeof(IReleaseScript2).Assembly.GetName().Version;
      // Only versions 3.1 and 3.2 pass; 3.0, 3.3 and 4.1 all fail.
      return (3 == version.Major) && version.Minor.In(1, 2);
    }

    // The export connectors installed in the host, but the one named stringId, sorted by name.
    internal static List<ConnectorInfo> LoadConnectorInfo(string stringId) {
      // Each call loads the folder's assemblies again and creates new connector instances. The
      // name test is an exact, case-sensitive match.
      return InstalledConnectors().Where(script => script.Name != stringId)
        .Select(script => new ConnectorInfo(script.Id, script.Name)).OrderBy(info => info.Name).ToList();
    }

    internal static IReleaseScript2 DeserializeConnector(Guid guid, IDictionary<Guid, byte[]> settings) {
      var script = InstalledConnectors().FirstOrDefault(installed => installed.Id == guid);
      if (null == script) { throw new Exception(string.Format("The export connector {0} is not installed.", guid)); }
      byte[] bytes;
      // Where no bytes are stored for the Guid, the connector reads an empty stream.
      script.DeserializeSettings(settings.TryGetValue(guid, out bytes) ? new MemoryStream(bytes) : new MemoryStream());
      return script;
    }

    internal static void SerializeConnector(IReleaseScript2 script, ref IDictionary<Guid, byte[]> settings) {
      var output = new MemoryStream();
      script.SerializeSettings(output);
      // Any bytes already stored for the same Id are replaced.
      settings[script.Id] = output.ToArray();
    }

    internal static void SetThemeName(string name) {
      // A null or empty name leaves the current skin as it is.
      if (!string.IsNullOrEmpty(name)) { UserLookAndFeel.Default.SetSkinStyle(name); }
    }

    internal static void SetWindowTopMost(IntPtr handle) {
      // The handle must belong to a Windows Forms Form in this process; any other handle changes
      // nothing.
      var form = Control.FromHandle(handle) as Form;
      if (null != form) { form.TopMost = true; }
    }

    // The host program's main window: its open form; null where it has none.
    internal static IWin32Window KofaxExpressMainWindow() {
      var host = Assembly.GetEntryAssembly();
      // Application.OpenForms lists forms in the order they were opened, so the first form whose
      // type comes from the entry assembly wins.
      return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Assembly == host);
    }

    #region Images

    // The i-th (0-based, from the left) of n equal-width strips of the image, once cropLeftCm and
    // cropRightCm are cut off its edges, or addLeftCm and addRightCm of white added there; each
    // strip reaches overlapCm into its neighbours, never past the image.
    internal static Bitmap HorizontalSegment(this Bitmap image, float cropLeftCm, float cropRightCm,
      float addLeftCm, float addRightCm, int n, int i, float overlapCm) {
      var dpi = image.HorizontalResolution;
      var cropLeft = Pixels(cropLeftCm, dpi);
      var cropRight = Pixels(cropRightCm, dpi);
      var addLeft = Pixels(addLeftCm, dpi);
      var overlap = Pixels(overlapCm, dpi);
      // Example at 254 dpi (100 px per cm): a 2000 px image with cropLeftCm 1 and nothing added
      // gives width 1900. With n 2, i 1 and overlapCm 0.5, left is 950 − 50 = 900 and right is
      // min(1900, 1950) = 1900.
      var width = image.Width - cropLeft - cropRight + addLeft + Pixels(addRightCm, dpi);
      // The long product keeps width × i from overflowing int.
      var left = Math.Max(0, (int)((long)width * i / n) - overlap);
      var right = Math.Min(width, (int)((long)width * (i + 1) / n) + overlap);

      // Image column x stands at segment column x + shift.
      var shift = left + cropLeft - addLeft;
      // from and to limit copying to real image columns left after cropping. In the example, shift
      // is 1000, from is 1000 and to is 2000, so columns 1000–1999 land at 0–999.
      var from = Math.Max(shift, cropLeft);
      var to = Math.Min(right + cropLeft - addLeft, image.Width - cropRight);
      var segment = WhiteBitmap(right - left, image.Height, image);
      // A segment lying wholly in the added white margin has from ≥ to and is returned plain
      // white.
      if (from < to) {
        using (var graphics = Graphics.FromImage(segment)) {
          graphics.DrawImage(image, new Rectangle(from - shift, 0, to - from, image.Height),
            new Rectangle(from, 0, to - from, image.Height), GraphicsUnit.Pixel);
        }
      }
      return segment;
    }

    // A new bitmap turned as asked and scaled by scale, at the same resolution.
    internal static Bitmap Rotate(this Bitmap image, RotateFlipType type, float scale) {
      // The clone leaves the caller's bitmap untouched.
      var turned = (Bitmap)image.Clone();
      turned.RotateFlip(type);
      if (1f == scale) { return turned; }

      // Each side is at least 1 px. For example, 100×50 at scale 0.5 gives 50×25.
      var scaled = WhiteBitmap(Math.Max(1, (int)Math.Round(turned.Width * scale)),
        Math.Max(1, (int)Math.Round(turned.Height * scale)), image);
      using (var graphics = Graphics.FromImage(scaled)) {
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.DrawImage(turned, new Rectangle(0, 0, scaled.Width, scaled.Height));
      }
      turned.Dispose();
      return scaled;
    }

    // A new bitmap with the demonstration stamp in its top left corner.
    internal static Bitmap Stamp(this Bitmap image) {
      var stamped = (Bitmap)image.Clone();
      using (var graphics = Graphics.FromImage(stamped))
      using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, image.Height / 40), FontStyle.Bold, GraphicsUnit.Pixel)) {
        var size = graphics.MeasureString(KStampText, font);
        // The box starts one font size in from the corner and is padded by one font size around
        // the text.
        var box = new RectangleF(font.Size, font.Size, size.Width + font.Size, size.Height + font.Size);
        graphics.FillRectangle(Brushes.White, box);
        using (var pen = new Pen(Color.Black, Math.Max(1, font.Size / 8))) {
          graphics.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
        }
        graphics.DrawString(KStampText, font, Brushes.Black, box.X + font.Size / 2, box.Y + font.Size / 2);
      }
      return stamped;
    }

    // The content of the image: its number of dark pixels.
    internal static int BlankLevel(this Bitmap image) {
      var count = 0;
      var row = new int[image.Width];
      // Locking as Format32bppArgb gives the pixels in that layout whatever the source format is.
      var data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
      try {
        for (var y = 0; y < image.Height; ++y) {
          // Rows are read one by one because Stride can be larger than Width × 4.
          Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
          foreach (var pixel in row) {
            if (IsDark(pixel)) { ++count; }
          }
        }
      }
      finally {
        image.UnlockBits(data);
      }
      return count;
    }

    // A 32 bpp ARGB pixel as dark or light.
    internal static bool IsDark(int pixel) {
      // The weights are the Rec. 601 luma weights (0.299, 0.587, 0.114) times 1000, and alpha is
      // ignored. Grey 127,127,127 sums to 127000 and is dark; 128,128,128 sums to 128000 and is
      // not.
      return 128000 > (((pixel >> 16) & 0xFF) * 299 + ((pixel >> 8) & 0xFF) * 587 + (pixel & 0xFF) * 114);
    }

    /// <summary>
    /// For example, 2.54 cm at 300 dpi gives 300 px.
    /// </summary>
    private static int Pixels(float cm, float dpi) { return (int)Math.Round(cm / (float)KCmPerInch * dpi); }

    private static Bitmap WhiteBitmap(int width, int height, Image resolutionOf) {
      var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
      bitmap.SetResolution(resolutionOf.HorizontalResolution, resolutionOf.VerticalResolution);
      using (var graphics = Graphics.FromImage(bitmap)) { graphics.Clear(Color.White); }
      return bitmap;
    }

    #endregion

    private static IEnumerable<IReleaseScript2> InstalledConnectors() {
      var folder = AppDomain.CurrentDomain.BaseDirectory;
      // Enumeration is lazy, so files are scanned and instances made only as a caller iterates.
      foreach (var file in Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe"))) {
        Type[] types;
        try {
          types = Assembly.LoadFrom(file).GetExportedTypes();
        }
        catch (Exception) {
          continue; // Not an assembly that can be loaded here.
        }
        foreach (var type in types.Where(type => type.IsClass && !type.IsAbstract
          && typeof(IReleaseScript2).IsAssignableFrom(type) && (null != type.GetConstructor(Type.EmptyTypes)))) {
          yield return (IReleaseScript2)Activator.CreateInstance(type);
        }
      }
    }

    private const decimal KCmPerInch = 2.54m;
    private const string KStampText = "Demonstration";
  }
}
