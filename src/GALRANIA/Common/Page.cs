/*
 * A plain holder for one output page's number, sheet number, creation time, output file name and
 * property map, implementing IPageEx.
 */
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common {
  internal class Page : IPageEx {
    internal Page(int number, int sheetNumber, DateTime creationDateTime, string outputFileName,
      IDictionary<string, string> properties) {
      Number = number;
      SheetNumber = sheetNumber;
      CreationDateTime = creationDateTime;
      OutputFileName = outputFileName;
      Properties = properties;
    }

    /// <summary>
    /// Number is the only settable member, so a page can be renumbered after it is made.
    /// </summary>
    public int Number { get; set; }
    public int SheetNumber { get; }
    public DateTime CreationDateTime { get; }
    public string OutputFileName { get; }
    public IDictionary<string, string> Properties { get; }
  }
}
