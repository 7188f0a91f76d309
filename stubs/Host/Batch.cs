// Stand-in for the host program's batches: a folder whose subfolders (by name) are the documents,
// and their *.tif files (by name) the pages, scanned front and back, two to a sheet.
using System;
using System.IO;
using System.Linq;
using Kofax.Eclipse.Base;

namespace Host {
  public class Batch : IBatch {
    public Batch(string folder) {
      Name = Path.GetFileName(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar));
      m_Documents = Directory.GetDirectories(folder).OrderBy(name => name, StringComparer.Ordinal)
        .Select((documentFolder, index) => new Document(index + 1, documentFolder)).ToArray();
    }

    public string Name { get; }
    public int DocumentCount { get { return m_Documents.Length; } }
    public IDocument GetDocument(int documentNumber) { return m_Documents[documentNumber - 1]; }

    private readonly Document[] m_Documents;
  }

  public class Document : IDocument {
    public Document(int number, string folder) {
      Number = number;
      CreationDateTime = Directory.GetLastWriteTime(folder);
      m_Pages = Directory.GetFiles(folder, "*.tif").OrderBy(name => name, StringComparer.Ordinal)
        .Select((fileName, index) => new Page(index + 1, index / 2 + 1, fileName)).ToArray();
    }

    public int Number { get; }
    public DateTime CreationDateTime { get; }

    // The stand-in's documents have no index fields.
    public int IndexDataCount { get { return 0; } }
    public Guid GetIndexDataId(int position) { throw new ArgumentOutOfRangeException(nameof(position)); }
    public string GetIndexDataLabel(int position) { throw new ArgumentOutOfRangeException(nameof(position)); }
    public string GetIndexDataValue(int position) { throw new ArgumentOutOfRangeException(nameof(position)); }
    public string GetIndexDataValue(string label) { return null; }

    public int PageCount { get { return m_Pages.Length; } }
    public IPage GetPage(int pageNumber) { return m_Pages[pageNumber - 1]; }

    private readonly Page[] m_Pages;
  }

  public class Page : IPage {
    public Page(int number, int sheetNumber, string fileName) {
      Number = number;
      SheetNumber = sheetNumber;
      OutputFileName = fileName;
      CreationDateTime = File.GetLastWriteTime(fileName);
    }

    public int Number { get; }
    public int SheetNumber { get; }
    public DateTime CreationDateTime { get; }
    public string OutputFileName { get; }
  }
}
