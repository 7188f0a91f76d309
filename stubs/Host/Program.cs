// Stand-in for the host program (a document scanning application), which can't be had here: it
// loads the export connector and calls it as the host does, for its setup and for an export.
using System;
using System.Collections.Generic;
using System.IO;
using CB_FoldedFormSplitter;
using Kofax.Eclipse.Base;

namespace Host {
  public static class Program {
    // setup SETTINGS_FILE [--serial SERIAL]
    // export SETTINGS_FILE BATCH_FOLDER [--serial SERIAL]
    [STAThread]
    public static int Main(string[] args) {
      var serial = Array.IndexOf(args, "--serial");
      var application = new HostApplication((0 <= serial) && (serial + 1 < args.Length) ? args[serial + 1] : null);
      if ((2 <= args.Length) && ("setup" == args[0])) {
        Setup(args[1], application);
        return 0;
      }
      if ((3 <= args.Length) && ("export" == args[0])) { return Export(args[1], args[2], application); }
      Console.Error.WriteLine("Usage: Host setup SETTINGS_FILE [--serial SERIAL]");
      Console.Error.WriteLine("       Host export SETTINGS_FILE BATCH_FOLDER [--serial SERIAL]");
      return 2;
    }

    public static void Setup(string settingsFile, IApplication application) {
      var connector = new ExportConnector();
      connector.DeserializeSettings(ReadSettings(settingsFile));
      connector.Setup(new List<IExporter>(), null, new Dictionary<string, string>(), application);
      using (var output = File.Create(settingsFile)) { connector.SerializeSettings(output); }
    }

    public static int Export(string settingsFile, string batchFolder, IApplication application) {
      var connector = new ExportConnector();
      var batch = new Batch(batchFolder);
      var exporters = new List<IExporter>();
      object releaseHandle = null;
      object batchHandle = null;
      var ended = 0;
      try {
        connector.DeserializeSettings(ReadSettings(settingsFile));
        connector.CustomizeSettings(exporters, null, application);
        releaseHandle = connector.StartRelease(exporters, new IIndexField[0], new Dictionary<string, string>(), application);
        batchHandle = connector.StartBatch(batch);
        for (var i = 1; i <= batch.DocumentCount; ++i) { connector.Release(batch.GetDocument(i)); }
        ended = 1;
        connector.EndBatch(batch, batchHandle, ReleaseResult.Success);
        ended = 2;
        connector.EndRelease(releaseHandle, ReleaseResult.Success);
        return 0;
      }
      catch (Exception exception) {
        if (1 > ended) { Try(() => connector.EndBatch(batch, batchHandle, ReleaseResult.Failure)); }
        if (2 > ended) { Try(() => connector.EndRelease(releaseHandle, ReleaseResult.Failure)); }
        Console.Error.WriteLine(exception.Message);
        return 1;
      }
    }

    // An empty stream where the settings file doesn't exist yet.
    private static Stream ReadSettings(string settingsFile) {
      return File.Exists(settingsFile) ? (Stream)File.OpenRead(settingsFile) : new MemoryStream();
    }

    // What ends a failed export may fail too: the first failure is the one told.
    private static void Try(Action action) {
      try {
        action();
      }
      catch (Exception) {
      }
    }
  }

  public class HostApplication : IApplication {
    // Unlicensed without a serial number; licensed at level 1 with one.
    public HostApplication(string serialNumber) {
      SerialNumber = serialNumber ?? string.Empty;
      LicenseLevel = (null == serialNumber) ? 0 : 1;
    }

    public string SerialNumber { get; }
    public int LicenseLevel { get; }
  }
}
