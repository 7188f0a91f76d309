using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace GALRANIA.Common {
  // The connector's own folder for temporary files, under the system's temporary folder.
  internal static class TempDirectory {
    internal static string Path { get; private set; }

    // The short (8.3) form of Path where the system has one, else Path itself.
    internal static string ShortPath { get; private set; }

    // Makes the folder, emptied first where what it holds is over maxSize bytes.
    internal static void Open(string stringId, long maxSize) {
      Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), stringId);
      Directory.CreateDirectory(Path);
      var files = new DirectoryInfo(Path).GetFiles();
      if (maxSize < files.Sum(file => file.Length)) {
        foreach (var file in files) { file.Delete(); }
      }
      ShortPath = Path;
      if (PlatformID.Win32NT == Environment.OSVersion.Platform) {
        var shortPath = new StringBuilder(260);
        if (0 < GetShortPathName(Path, shortPath, shortPath.Capacity)) { ShortPath = shortPath.ToString(); }
      }
    }

    // A new unique file name in the folder.
    internal static string NewShortFileName(string extension) {
      string fileName;
      do {
        fileName = System.IO.Path.Combine(ShortPath, Guid.NewGuid().ToString("N").Substring(0, 8) + extension);
      } while (File.Exists(fileName) || s_Made.Contains(fileName));
      s_Made.Add(fileName);
      return fileName;
    }

    // Deletes the files made under the names given out, and those named after them.
    internal static void Close() {
      foreach (var fileName in s_Made) {
        var folder = System.IO.Path.GetDirectoryName(fileName);
        if (Directory.Exists(folder)) {
          foreach (var file in Directory.GetFiles(folder, System.IO.Path.GetFileName(fileName) + "*")) { File.Delete(file); }
        }
      }
      s_Made.Clear();
    }

    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    private static extern int GetShortPathName(string longPath, StringBuilder shortPath, int bufferSize);

    private static readonly List<string> s_Made = new List<string>();
  }
}
