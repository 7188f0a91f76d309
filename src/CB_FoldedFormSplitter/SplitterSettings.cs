/*
 * Holds the splitter options as plain fields and moves them between a versioned binary stream and
 * the setup dialog. The constructor reads a leading version number and then the fields in a fixed
 * order. Serialize always writes the newest layout in that same order, so the read and the write
 * must change together. Any read failure, including an unknown version or a truncated stream,
 * falls back to built-in defaults instead of throwing. Setup shows the dialog with the current
 * values and copies them back only on OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_FoldedFormSplitter.Dialog;
using Kofax.Eclipse.Base;

namespace CB_FoldedFormSplitter {
  internal class SplitterSettings {
    /// <summary>
    /// Version 0 stores rotation as a flag plus a direction int, version 1 as one ImageProcessing
    /// int, and version 2 also stores OverlapCm after Sequence. A new layout needs a new number, a
    /// new case and a matching Serialize change.
    /// </summary>
    private const int kV0 = 0;
    private const int kV1 = 1;
    private const int kV2 = 2;
    private const int kCurrentVersion = kV2;

    /// <summary>
    /// The whole read sits in one try, so a failure anywhere lands in the catch, which overwrites
    /// every field except Delete.
    /// </summary>
    private SplitterSettings(string stringId, Stream input) {
      using (var reader = new Deserializer(input)) {
        try {
          switch (reader.ReadInt32()) {
            case kV0: {
                ImageSelection = (ImageSelection)reader.ReadInt32();
                OfSize = reader.ReadBoolean();
                ImageList = reader.ReadString();
                // Arguments evaluate left to right, so the first single read is the width and the
                // second the height, matching Serialize.
                MinimumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                MaximumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                OfResolution = reader.ReadBoolean();
                Resolution = reader.ReadInt32();
                ChangeEdges = reader.ReadBoolean();
                Edges = reader.ReadInt32();
                CropLeftBorderCm = reader.ReadSingle();
                CropRightBorderCm = reader.ReadSingle();
                AddLeftBorderCm = reader.ReadSingle();
                AddRightBorderCm = reader.ReadSingle();
                Segments = reader.ReadInt32();
                Sequence = reader.ReadListPoint();
                OverlapCm = 0;
                // Delete's fixed 2 x 10 shape decides how many ints are read: 20, row by row.
                for (var i = 0; i < Delete.GetLength(0); ++i) {
                  for (var j = 0; j < Delete.GetLength(1); ++j) { Delete[i, j] = reader.ReadInt32(); }
                }
                BlankLevel = reader.ReadInt32();
                ImageProcessing = ImageProcessing.None;
                // A set flag is followed by a direction, where 1 means right and any other value
                // means left. A clear flag still has its int read and dropped, so the following
                // fields stay aligned.
                if (reader.ReadBoolean()) {
                  ImageProcessing = (1 == reader.ReadInt32()) ? ImageProcessing.RotateRight : ImageProcessing.RotateLeft;
                }
                else {
                  reader.ReadInt32();
                }
                ShowSegments = reader.ReadBoolean();
                Connector = reader.ReadGuid();
                ConnectorSettings = reader.ReadConnectorSettings();
              }
              break;

            case kV1: {
                ImageSelection = (ImageSelection)reader.ReadInt32();
                OfSize = reader.ReadBoolean();
                ImageList = reader.ReadString();
                MinimumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                MaximumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                OfResolution = reader.ReadBoolean();
                Resolution = reader.ReadInt32();
                ChangeEdges = reader.ReadBoolean();
                Edges = reader.ReadInt32();
                CropLeftBorderCm = reader.ReadSingle();
                CropRightBorderCm = reader.ReadSingle();
                AddLeftBorderCm = reader.ReadSingle();
                AddRightBorderCm = reader.ReadSingle();
                Segments = reader.ReadInt32();
                Sequence = reader.ReadListPoint();
                OverlapCm = 0;
                for (var i = 0; i < Delete.GetLength(0); ++i) {
                  for (var j = 0; j < Delete.GetLength(1); ++j) { Delete[i, j] = reader.ReadInt32(); }
                }
                BlankLevel = reader.ReadInt32();
                // Cast without a range check; a number outside the enum matches no case in
                // ExportConnector's switch, so no extra wrapper is added.
                ImageProcessing = (ImageProcessing)reader.ReadInt32();
                ShowSegments = reader.ReadBoolean();
                Connector = reader.ReadGuid();
                ConnectorSettings = reader.ReadConnectorSettings();
              }
              break;

            case kV2: {
                ImageSelection = (ImageSelection)reader.ReadInt32();
                OfSize = reader.ReadBoolean();
                ImageList = reader.ReadString();
                MinimumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                MaximumCm = new SizeF(reader.ReadSingle(), reader.ReadSingle());
                OfResolution = reader.ReadBoolean();
                Resolution = reader.ReadInt32();
                ChangeEdges = reader.ReadBoolean();
                Edges = reader.ReadInt32();
                CropLeftBorderCm = reader.ReadSingle();
                CropRightBorderCm = reader.ReadSingle();
                AddLeftBorderCm = reader.ReadSingle();
                AddRightBorderCm = reader.ReadSingle();
                Segments = reader.ReadInt32();
                Sequence = reader.ReadListPoint();
                // Only version 2 has the overlap in the stream; older versions start it at 0.
                OverlapCm = reader.ReadSingle();
                for (var i = 0; i < Delete.GetLength(0); ++i) {
                  for (var j = 0; j < Delete.GetLength(1); ++j) { Delete[i, j] = reader.ReadInt32(); }
                }
                BlankLevel = reader.ReadInt32();
                ImageProcessing = (ImageProcessing)reader.ReadInt32();
                ShowSegments = reader.ReadBoolean();
                Connector = reader.ReadGuid();
                ConnectorSettings = reader.ReadConnectorSettings();
              }
              break;

            default: {
                // Caught just below, so an unknown version also ends in the defaults.
                throw new Exception(stringId + ": Deserialization: Unexpected version.");
              }
          }
        }
        catch (Exception) {
          ImageSelection = ImageSelection.All;
          OfSize = true;
          ImageList = string.Empty;
          // Default size bounds depend on region: metric gives 40 x 28 to 45 x 32 cm, otherwise
          // 40.64 x 25.4 to 45.72 x 30.48 cm, which is 16 x 10 to 18 x 12 inches.
          if (RegionInfo.CurrentRegion.IsMetric) {
            MinimumCm = new SizeF(40f, 28f);
            MaximumCm = new SizeF(45f, 32f);
          }
          else {
            MinimumCm = new SizeF(40.64f, 25.4f);
            MaximumCm = new SizeF(45.72f, 30.48f);
          }
          OfResolution = false;
          Resolution = 200;
          ChangeEdges = false;
          Edges = 0;
          CropLeftBorderCm = 0;
          CropRightBorderCm = 0;
          AddLeftBorderCm = 0;
          AddRightBorderCm = 0;
          Segments = 2;
          Sequence = new List<Point>();
          Sequence.Add(new Point(1, 0));
          Sequence.Add(new Point(0, 1));
          Sequence.Add(new Point(1, 1));
          Sequence.Add(new Point(0, 0));
          OverlapCm = 0;
          // BlankLevel has no field initializer, so this line is where a failed read gets 20.
          BlankLevel = 20;
          ImageProcessing = ImageProcessing.None;
          ShowSegments = false;
          // Default inner connector id, paired with empty connector settings.
          Connector = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
          ConnectorSettings = new Dictionary<Guid, byte[]>();
        }
      }
    }

    internal static SplitterSettings Deserialize(string stringId, Stream input) {
      // The only way to build an instance, since the constructor is private.
      return new SplitterSettings(stringId, input);
    }

    /// <summary>
    /// Writes kCurrentVersion and then every field in exactly the version 2 read order: SizeF
    /// values width first, Sequence before OverlapCm, and Delete row by row.
    /// </summary>
    internal void Serialize(string stringId, Stream output) {
      using (var writer = new Serializer(output)) {
        writer.Write(kCurrentVersion);
        writer.Write((int)ImageSelection);
        writer.Write(OfSize);
        writer.Write(ImageList);
        writer.Write(MinimumCm.Width);
        writer.Write(MinimumCm.Height);
        writer.Write(MaximumCm.Width);
        writer.Write(MaximumCm.Height);
        writer.Write(OfResolution);
        writer.Write(Resolution);
        writer.Write(ChangeEdges);
        writer.Write(Edges);
        writer.Write(CropLeftBorderCm);
        writer.Write(CropRightBorderCm);
        writer.Write(AddLeftBorderCm);
        writer.Write(AddRightBorderCm);
        writer.Write(Segments);
        writer.Write(Sequence);
        writer.Write(OverlapCm);
        for (var i = 0; i < Delete.GetLength(0); ++i) {
          for (var j = 0; j < Delete.GetLength(1); ++j) { writer.Write(Delete[i, j]); }
        }
        writer.Write(BlankLevel);
        writer.Write((int)ImageProcessing);
        writer.Write(ShowSegments);
        writer.Write(Connector);
        writer.WriteConnectorSettings(ConnectorSettings);
      }
    }

    internal void Setup(string stringId, IList<IExporter> exporters, IJob job,
      IDictionary<string, string> releaseData, IApplication licenseData) {
      // Creates and saves the shared ExportConnectorSettings instance for this license before the
      // dialog opens.
      ExportConnectorSettings.CreateInstance(stringId, licenseData.SerialNumber, licenseData.LicenseLevel);
      ExportConnectorSettings.Instance.Save();

      var setupForm = new SetupDialog(exporters, job, releaseData, licenseData);
      setupForm.ImageSelection = ImageSelection;
      setupForm.OfSize = OfSize;
      setupForm.ImageList = ImageList;
      setupForm.MinimumCm = MinimumCm;
      setupForm.MaximumCm = MaximumCm;
      setupForm.OfResolution = OfResolution;
      setupForm.Resolution = Resolution;
      setupForm.ChangeEdges = ChangeEdges;
      setupForm.Edges = Edges;
      setupForm.CropLeftBorderCm = CropLeftBorderCm;
      setupForm.CropRightBorderCm = CropRightBorderCm;
      setupForm.AddLeftBorderCm = AddLeftBorderCm;
      setupForm.AddRightBorderCm = AddRightBorderCm;
      setupForm.Segments = Segments;
      setupForm.Sequence = Sequence;
      setupForm.OverlapCm = OverlapCm;
      setupForm.Delete = Delete;
      setupForm.BlankLevel = BlankLevel;
      setupForm.ImageProcessing = ImageProcessing;
      setupForm.ShowSegments = ShowSegments;
      setupForm.Connector = Connector;
      setupForm.ConnectorSettings = ConnectorSettings;

      // Only OK copies the values back; any other result leaves this object unchanged, and the
      // dialog is disposed either way.
      if (DialogResult.OK == setupForm.ShowDialog()) {
        ImageSelection = setupForm.ImageSelection;
        OfSize = setupForm.OfSize;
        ImageList = setupForm.ImageList;
        MinimumCm = setupForm.MinimumCm;
        MaximumCm = setupForm.MaximumCm;
        OfResolution = setupForm.OfResolution;
        Resolution = setupForm.Resolution;
        ChangeEdges = setupForm.ChangeEdges;
        Edges = setupForm.Edges;
        CropLeftBorderCm = setupForm.CropLeftBorderCm;
        CropRightBorderCm = setupForm.CropRightBorderCm;
        AddLeftBorderCm = setupForm.AddLeftBorderCm;
        AddRightBorderCm = setupForm.AddRightBorderCm;
        Segments = setupForm.Segments;
        Sequence = setupForm.Sequence;
        OverlapCm = setupForm.OverlapCm;
        Delete = setupForm.Delete;
        BlankLevel = setupForm.BlankLevel;
        ImageProcessing = setupForm.ImageProcessing;
        ShowSegments = setupForm.ShowSegments;
        Connector = setupForm.Connector;
        ConnectorSettings = setupForm.ConnectorSettings;
      }
      setupForm.Dispose();
    }

    /// <summary>
    /// These initial values last only until the constructor's read or catch assigns them.
    /// </summary>
    internal ImageSelection ImageSelection = ImageSelection.All;
    internal bool OfSize = true;
    internal string ImageList = string.Empty;
    internal SizeF MinimumCm;
    internal SizeF MaximumCm;
    internal bool OfResolution = false;
    internal int Resolution = 200;
    internal bool ChangeEdges = false;
    /// <summary>
    /// ExportConnector reads 0 as crop borders and 1 as add borders.
    /// </summary>
    internal int Edges = 0;
    internal float CropLeftBorderCm = 0;
    internal float CropRightBorderCm = 0;
    internal float AddLeftBorderCm = 0;
    internal float AddRightBorderCm = 0;
    internal int Segments = 2;
    internal List<Point> Sequence = new List<Point>();
    internal float OverlapCm = 0;
    /// <summary>
    /// Its dimensions fix how many ints every version reads and writes, so changing them breaks
    /// existing streams.
    /// </summary>
    internal int[,] Delete = new int[2, 10];
    internal int BlankLevel;
    internal ImageProcessing ImageProcessing = ImageProcessing.None;
    /// <summary>
    /// When true, ExportConnector passes nothing to the inner connector and runs the blank-size
    /// setup mode instead.
    /// </summary>
    internal bool ShowSegments = false;
    internal Guid Connector = Guid.Empty;
    /// <summary>
    /// Paired with Connector, this is what ExportConnector.CustomizeSettings uses to rebuild the
    /// inner connector.
    /// </summary>
    internal IDictionary<Guid, byte[]> ConnectorSettings = new Dictionary<Guid, byte[]>();
  }
}
