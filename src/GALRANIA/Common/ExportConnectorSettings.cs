using System;
using System.IO;

namespace GALRANIA.Common {
  // The connector's stored settings, one small file a connector in the user's application-data
  // folder (GALRANIA/<connector name>.settings), and its activation state, which only the
  // activation server's answer sets.
  internal class ExportConnectorSettings {
    internal static ExportConnectorSettings Instance { get; private set; }

    // Raised when IsActivated changes, and when IsExpired does.
    internal static event EventHandler Activated;
    internal static event EventHandler Expired;

    internal static void CreateInstance(string stringId, string serialNumber, int licenseLevel) {
      Instance = new ExportConnectorSettings(stringId, serialNumber, licenseLevel);
    }

    private ExportConnectorSettings(string stringId, string serialNumber, int licenseLevel) {
      m_StringId = stringId;
      ExpressId = serialNumber ?? string.Empty;
      ExpressActivated = !string.IsNullOrEmpty(serialNumber) && (0 < licenseLevel);
      m_FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "GALRANIA", stringId + ".settings");
      try {
        using (var reader = new Deserializer(File.OpenRead(m_FileName))) {
          ActivationCode = reader.ReadString();
          DeleteBySize = reader.ReadBoolean();
        }
      }
      catch (Exception) {
        ActivationCode = string.Empty;
        DeleteBySize = false;
      }
    }

    // The host's serial number, and whether the host itself is licensed.
    internal string ExpressId { get; }
    internal bool ExpressActivated { get; }

    internal string ActivationCode { get; set; }

    // Judge 'If blank' segments by their file size rather than by their content level.
    internal bool DeleteBySize { get; }

    internal bool IsActivated { get { return m_Accepted && !IsExpired; } }

    // Activated with a time-limited code.
    internal bool IsExpiring { get { return m_Accepted && (DateTime.MaxValue != m_ExpirationDate); } }

    internal bool IsExpired { get { return IsExpiring && (DateTime.Now > m_ExpirationDate); } }

    internal void Save() {
      Directory.CreateDirectory(Path.GetDirectoryName(m_FileName));
      using (var writer = new Serializer(File.Create(m_FileName))) {
        writer.Write(ActivationCode);
        writer.Write(DeleteBySize);
      }
    }

    // Asks the activation server about the stored code.
    internal bool CheckActivated() {
      var wasActivated = IsActivated;
      var wasExpired = IsExpired;
      m_Accepted = ExpressActivated && !string.IsNullOrEmpty(ActivationCode)
        && ActivationServer.Check(ExpressId, m_StringId, ActivationCode, out m_ExpirationDate);
      if (wasActivated != IsActivated) { Activated?.Invoke(this, EventArgs.Empty); }
      if (wasExpired != IsExpired) { Expired?.Invoke(this, EventArgs.Empty); }
      return IsActivated;
    }

    private readonly string m_StringId;
    private readonly string m_FileName;
    private bool m_Accepted;
    private DateTime m_ExpirationDate;
  }
}
