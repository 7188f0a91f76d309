using System;
using System.IO;
using System.Linq;

namespace GALRANIA.Common {
  // The user's profile settings: the file GALRANIA/AppProfileSettings.txt in the application-data
  // folder, one "Name=Value" a line.
  internal class AppProfileSettings {
    internal static AppProfileSettings Instance { get; } = new AppProfileSettings();

    // The UI theme; empty where there is none.
    internal string ThemeName { get; }

    private AppProfileSettings() {
      var fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "GALRANIA", "AppProfileSettings.txt");
      var line = File.Exists(fileName)
        ? File.ReadAllLines(fileName).FirstOrDefault(text => text.StartsWith(KThemeName)) : null;
      ThemeName = (null == line) ? string.Empty : line.Substring(KThemeName.Length).Trim();
    }

    private const string KThemeName = "ThemeName=";
  }
}
