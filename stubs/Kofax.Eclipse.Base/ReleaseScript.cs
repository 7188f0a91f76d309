// Stand-in for the host program's SDK (Kofax.Eclipse.Base, version 3.2), which can't be had
// here: the interfaces and enums that the export connector uses, with the members it calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base {
  public enum ReleaseMode { PerDocument, PerDocumentPerPage }

  public enum ReleaseResult { Success, Failure }

  public interface IExporter { }

  public interface IJob { }

  public interface IIndexField { }

  public interface IApplication {
    string SerialNumber { get; }
    int LicenseLevel { get; }
  }

  public interface IPage {
    int Number { get; }
    int SheetNumber { get; }
    DateTime CreationDateTime { get; }
    string OutputFileName { get; }
  }

  public interface IPageEx : IPage {
    IDictionary<string, string> Properties { get; }
  }

  public interface IDocument {
    int Number { get; }
    DateTime CreationDateTime { get; }
    int IndexDataCount { get; }
    Guid GetIndexDataId(int position);
    string GetIndexDataLabel(int position);
    string GetIndexDataValue(int position);
    string GetIndexDataValue(string label);
    int PageCount { get; }
    IPage GetPage(int pageNumber);
  }

  public interface IBatch {
    string Name { get; }
    int DocumentCount { get; }
    IDocument GetDocument(int documentNumber);
  }

  public interface IReleaseScript {
    Guid Id { get; }
    string Name { get; }
    ReleaseMode WorkingMode { get; }
    void DeserializeSettings(Stream input);
    void SerializeSettings(Stream output);
    void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
    object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
    object StartBatch(IBatch batch);
    void Release(IDocument document);
    object StartDocument(IDocument document);
    void Release(IPage page);
    void EndDocument(IDocument document, object handle, ReleaseResult result);
    void EndBatch(IBatch batch, object handle, ReleaseResult result);
    void EndRelease(object handle, ReleaseResult result);
  }

  public interface IReleaseScript2 : IReleaseScript {
    void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);
    void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData);
    object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData,
      IApplication licenseData);
  }
}
