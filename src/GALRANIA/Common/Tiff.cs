/*
 * Loads a TIFF page through LibTiff.NET into an ARGB Bitmap. While loading, it converts the
 * resolution to dots per inch, keeps the description, and records whether the page was one bit per
 * pixel. Callers may swap the bitmap. Save then writes the new bitmap using those remembered
 * properties: for a bilevel page it thresholds each pixel through Utilities.IsDark, and otherwise
 * it packs RGB bytes. The whole image is written as a single strip.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using LibTiff = BitMiracle.LibTiff.Classic.Tiff;

namespace GALRANIA.Common {
  // A TIFF page loaded into memory as a 32 bpp bitmap; the file is not kept open. Save writes a
  // bilevel page back as CCITT Group 4, any other as LZW compressed RGB, with its resolution and description.
  internal class Tiff {
    internal Tiff(string fileName) {
      using (var tiff = LibTiff.Open(fileName, "r")) {
        var width = tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
        var height = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
        var pixels = new int[width * height];
        // ReadRGBAImageOriented returns any pixel format as 8-bit RGBA, and TOPLEFT puts row 0 at
        // the top, matching the Bitmap's row order.
        tiff.ReadRGBAImageOriented(width, height, pixels, Orientation.TOPLEFT);

        m_Bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        var data = m_Bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        for (var y = 0; y < height; ++y) {
          for (var x = y * width; x < (y + 1) * width; ++x) {
            // ABGR as LibTiff gives it to ARGB.
            var pixel = pixels[x];
            // Keeps alpha and green and swaps the low and high colour bytes, so 0xFF0000FF (opaque
            // red as read) becomes 0xFFFF0000. The mask after >> 16 drops the sign bits that a
            // negative int shifts in.
            pixels[x] = (int)(pixel & 0xFF00FF00) | ((pixel & 0xFF) << 16) | ((pixel >> 16) & 0xFF);
          }
          // Each row is converted first, then copied to Scan0 + y * Stride.
          Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
        }
        m_Bitmap.UnlockBits(data);

        var unit = tiff.GetField(TiffTag.RESOLUTIONUNIT);
        // Centimetre resolutions are multiplied by 2.54 to get dots per inch, so 118 dots/cm
        // becomes about 300 dpi. A missing unit tag, or any other unit, leaves the value as is.
        var perInch = ((null != unit) && ((int)ResUnit.CENTIMETER == unit[0].ToInt())) ? 2.54f : 1f;
        m_Bitmap.SetResolution(Field(tiff, TiffTag.XRESOLUTION, KDefaultResolution) * perInch,
          Field(tiff, TiffTag.YRESOLUTION, KDefaultResolution) * perInch);

        var description = tiff.GetField(TiffTag.IMAGEDESCRIPTION);
        Description = (null == description) ? string.Empty : description[0].ToString();
        // Only one sample of one bit counts as bilevel. Missing tags count as 1, so a file without
        // them is treated as bilevel.
        m_Bilevel = (1 == Field(tiff, TiffTag.BITSPERSAMPLE, 1)) && (1 == Field(tiff, TiffTag.SAMPLESPERPIXEL, 1));
      }
    }

    // Dots per inch.
    internal int Resolution { get { return (int)Math.Round(m_Bitmap.HorizontalResolution); } }

    internal SizeF SizeCm {
      // Pixels divided by dots per inch gives inches, and multiplying by 2.54 gives cm: 2480
      // pixels at 300 dpi is 21 cm.
      get { return new SizeF(m_Bitmap.Width * 2.54f / m_Bitmap.HorizontalResolution, m_Bitmap.Height * 2.54f / m_Bitmap.VerticalResolution); }
    }

    internal string Description { get; set; }

    // Setting it disposes the bitmap it replaces.
    internal Bitmap Bitmap { get { return m_Bitmap; } set { SetBitmap(value, true); } }

    internal void SetBitmap(Bitmap bitmap, bool disposeCurrent) {
      // Skips disposal when the same bitmap is set again, which would otherwise leave m_Bitmap
      // disposed. Passing false lets the caller keep using the old bitmap.
      if (disposeCurrent && (null != m_Bitmap) && !ReferenceEquals(m_Bitmap, bitmap)) { m_Bitmap.Dispose(); }
      m_Bitmap = bitmap;
    }

    /// <summary>
    /// Afterwards m_Bitmap is null, so Save, Resolution and SizeCm need a new bitmap set before
    /// they are used.
    /// </summary>
    internal void DisposeBitmap() { SetBitmap(null, true); }

    internal void Save(string fileName) {
      var width = m_Bitmap.Width;
      var height = m_Bitmap.Height;
      using (var tiff = LibTiff.Open(fileName, "w")) {
        tiff.SetField(TiffTag.IMAGEWIDTH, width);
        tiff.SetField(TiffTag.IMAGELENGTH, height);
        // The Bitmap's resolution is already in dots per inch whatever unit the file used, which
        // is why the unit is written as inch.
        tiff.SetField(TiffTag.XRESOLUTION, m_Bitmap.HorizontalResolution);
        tiff.SetField(TiffTag.YRESOLUTION, m_Bitmap.VerticalResolution);
        tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
        tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
        tiff.SetField(TiffTag.ROWSPERSTRIP, height);
        if (!string.IsNullOrEmpty(Description)) { tiff.SetField(TiffTag.IMAGEDESCRIPTION, Description); }
        // m_Bilevel comes from the loaded file, so a colour bitmap set on a bilevel page is
        // thresholded to black and white.
        if (m_Bilevel) {
          tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
          tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
          tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISWHITE);
          tiff.SetField(TiffTag.COMPRESSION, Compression.CCITTFAX4);
        }
        else {
          tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
          tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
          tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
          tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
        }

        var raster = new int[width];
        // Bilevel rows pack 8 pixels per byte, rounded up, so 10 pixels need 2 bytes. RGB rows
        // need 3 bytes per pixel.
        var scanline = new byte[m_Bilevel ? (width + 7) / 8 : width * 3];
        var data = m_Bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        try {
          for (var y = 0; y < height; ++y) {
            // LockBits asked for 32 bpp ARGB, so each int is one ARGB pixel whatever the bitmap's
            // own format.
            Marshal.Copy(data.Scan0 + y * data.Stride, raster, 0, width);
            if (m_Bilevel) {
              // Minimum is white: a dark pixel is a set bit.
              Array.Clear(scanline, 0, scanline.Length);
              for (var x = 0; x < width; ++x) {
                // Bit 7 of byte 0 is pixel 0, so pixel 9 sets 0x40 in byte 1.
                if (Utilities.IsDark(raster[x])) { scanline[x >> 3] |= (byte)(0x80 >> (x & 7)); }
              }
            }
            else {
              for (var x = 0; x < width; ++x) {
                // Alpha is dropped, and the bytes go out as red, green, blue for RGB photometric.
                scanline[3 * x] = (byte)(raster[x] >> 16);
                scanline[3 * x + 1] = (byte)(raster[x] >> 8);
                scanline[3 * x + 2] = (byte)raster[x];
              }
            }
            tiff.WriteScanline(scanline, y);
          }
        }
        finally {
          // This runs in finally, so the bitmap is unlocked even when a write throws.
          m_Bitmap.UnlockBits(data);
        }
      }
    }

    private static float Field(LibTiff tiff, TiffTag tag, float defaultValue) {
      var value = tiff.GetField(tag);
      // Only the tag's first value is read, as a float.
      return (null == value) ? defaultValue : value[0].ToFloat();
    }

    private const float KDefaultResolution = 72;
    private readonly bool m_Bilevel;
    private Bitmap m_Bitmap;
  }
}
