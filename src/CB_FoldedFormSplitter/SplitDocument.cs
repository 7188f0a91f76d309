/*
 * Splits each qualifying page image into segments laid out across its width and presents them as
 * pages of a new document. The constructor walks the source pages in order. A splittable page
 * whose sheet differs from the last seen sheet fills side 0 of a pending split, and the next
 * splittable page of the same sheet fills side 1 with left and right settings swapped.
 * AppendAnyPendingSplit turns the pending file names into pages in the order given by the
 * sequence, then ClearPendingSplit resets them. Finally, segments judged blank are dropped and the
 * remaining pages are renumbered from 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_FoldedFormSplitter {
    internal class SplitDocument : IDocument {
        readonly IDocument    m_Document;
        List<Page>            m_Page;
        readonly int          m_Segments;
        /// <summary>
        /// Temporary file names per side (0 and 1) and segment; a null entry means that segment
        /// gets no file and is skipped.
        /// </summary>
        readonly string[][]   m_TempFileName = new string[2][];
        /// <summary>
        /// Each point picks a segment: X is the segment index and Y the side, so the list fixes the
        /// output order of a sheet's segments.
        /// </summary>
        readonly List<Point>  m_Sequence;
        bool                  m_SplitPending;
        /// <summary>
        /// Per side and segment, true when the delete setting is 2, which makes SplitHorizontal
        /// write a blank-level file beside the segment.
        /// </summary>
        readonly bool[][]     m_SaveDeleteInfo = new bool[2][];
        /// <summary>
        /// Starts at -1 and is set for every page, split or not, so a splittable page after any
        /// page of the same sheet is treated as side 1.
        /// </summary>
        int                   m_SheetNumber;
        DateTime              m_CreationDateTime;
        IDictionary<string, string> m_PageProperties;

        internal
        SplitDocument(IDocument document, string imageList,
            bool ofSize, SizeF minimumCm, SizeF maximumCm,
            bool ofResolution, int resolution, bool activated,
            float cropLeftBorderCm,
            float cropRightBorderCm,
            float addLeftBorderCm,
            float addRightBorderCm,
            int segments,
            List<Point> sequence,
            float overlapCm, int[,] delete, bool deleteBySize, int blankSize)
        {
            m_Document   = document;
            m_Page       = new List<Page>();
            m_Segments   = segments;
            m_Sequence   = sequence;
            m_SheetNumber = -1;
            m_PageProperties = new Dictionary<string, string>();
            // Must follow the m_Segments assignment, since it sizes the file-name arrays the loop
            // below reads.
            ClearPendingSplit();
            m_SaveDeleteInfo[0] = new bool[m_Segments];
            m_SaveDeleteInfo[1] = new bool[m_Segments];
            for (int i = 0; i < m_Segments; ++i) {
                m_SaveDeleteInfo[0][i] = 2 == delete[0,i];
                m_SaveDeleteInfo[1][i] = 2 == delete[1,i];
            }
            List<int> imageListPageNumber = null;
            // As in FitDocument, an empty list selects all pages and an unparsable one selects
            // none.
            if (imageList.Length != 0)
                try {
                    imageListPageNumber =
                        NumberList.Evaluate(imageList, document.PageCount);
                }
                catch (InvalidListException) {
                    imageListPageNumber = new List<int>();
                }
            bool considerImageList = imageListPageNumber != null;
            using (new ThreadList()) {
                for (int pageIndex = 1; pageIndex <= document.PageCount; ++pageIndex) {
                    IPage page = document.GetPage(pageIndex);
                    Tiff tif = null;
                    bool splitable = false;
                    if (!considerImageList || imageListPageNumber.Contains(pageIndex)) {
                        tif = new Tiff(page.OutputFileName);
                        // A page qualifies only if its width plus added borders exceeds the crops
                        // plus segments*1.28*2.54 cm; e.g. 2 segments with 1 cm crops on each side
                        // and no added border need a width above about 8.50 cm.
                        if (cropLeftBorderCm + cropRightBorderCm +
                            segments*1.28*2.54 <
                            tif.SizeCm.Width + addLeftBorderCm + addRightBorderCm) {
                            splitable = true;
                            if (ofSize)
                                splitable =
                                    tif.SizeCm.Height.In(minimumCm.Height, maximumCm.Height) &&
                                    tif.SizeCm.Width .In(minimumCm.Width,  maximumCm.Width );
                            if (splitable)
                                if (ofResolution)
                                    splitable = resolution == tif.Resolution;
                        }
                    }
                    // Unsplit pages flush any pending segments first, so segments of an earlier
                    // sheet stay ahead of this page.
                    if (!splitable) {
                        AppendAnyPendingSplit();
                        m_SheetNumber        = page.SheetNumber;
                        m_PageProperties     = PageProperties(page);
                        m_Page.Add(new Page(-1, page.SheetNumber, page.CreationDateTime, page.OutputFileName,
                            m_PageProperties));
                    }
                    else {
                        // A change of sheet starts side 0 and flushes the previous sheet's
                        // segments; the same sheet means the second side.
                        bool firstSheetSplit = m_SheetNumber != page.SheetNumber;
                        if (firstSheetSplit)
                            AppendAnyPendingSplit();
                        m_SplitPending       = true;
                        m_SheetNumber        = page.SheetNumber;
                        m_CreationDateTime   = page.CreationDateTime;
                        m_PageProperties     = PageProperties(page);
                        int side = firstSheetSplit ? 0 : 1;
                        // A delete setting of 1 leaves the name null, so that segment is neither
                        // written nor added.
                        for (int s = 0; s < m_TempFileName[side].Length; ++s)
                            if (1 != delete[side,s])
                                m_TempFileName[side][s] = TempDirectory.NewShortFileName(".tif");
                        SplitHorizontal(
                            tif, !activated,
                            firstSheetSplit ? cropLeftBorderCm : cropRightBorderCm,
                            firstSheetSplit ? cropRightBorderCm : cropLeftBorderCm,
                            firstSheetSplit ? addLeftBorderCm : addRightBorderCm,
                            firstSheetSplit ? addRightBorderCm : addLeftBorderCm,
                             overlapCm,
                            m_TempFileName[side],
                            m_SaveDeleteInfo[side]);
                        // After side 1 both sides are complete, so the sheet's segments are
                        // appended at once; a sheet with only side 0 is appended when the next
                        // sheet or the end arrives.
                        if (!firstSheetSplit)
                            AppendAnyPendingSplit();
                    }
                    if (tif != null)
                        tif.DisposeBitmap();
                }
                // Flushes a split still pending after the last page.
                AppendAnyPendingSplit();
            }
            List<Page> nonBlankPages = new List<Page>();
            foreach (Page p in m_Page) {
                bool blank = false;
                string blankLevelFileName = p.OutputFileName + ".txt";
                // Only text files beside temporary segment files count, so source images are never
                // dropped here.
                if (blankLevelFileName.StartsWith(TempDirectory.ShortPath) && File.Exists(blankLevelFileName)) {
                    // By size, a segment is blank when its file has at most blankSize bytes;
                    // otherwise the first line's blank level is rounded half up, e.g. 12.6 gives
                    // 13, and compared with blankSize.
                    if (deleteBySize)
                        blank = blankSize >= new FileInfo(p.OutputFileName).Length;
                    else
                        using (StreamReader reader = new StreamReader(blankLevelFileName))
                            blank = blankSize >= (int) (Convert.ToDouble(reader.ReadLine())+0.5);
                }
                if (!blank)
                    nonBlankPages.Add(p);
            }
            m_Page = nonBlankPages;
            // Numbers were -1 until now; they become 1..Count in the final order.
            for (int i = 1; i <= m_Page.Count; ++i)
                m_Page[i-1].Number = i;
        }

        /// <summary>
        /// Writes segment i of n of the page image to fileName[i] for each non-empty name; n counts
        /// skipped segments too, so each kept segment has the same position as when all are
        /// written.
        /// </summary>
        static
        void SplitHorizontal(Tiff tif, bool stamp,
            float cropLeftCm, float cropRightCm, float addLeftCm, float addRightCm, float overlapCm,
            string[] fileName, bool[] saveDeleteInfo) {
            Bitmap image = tif.Bitmap;
            string description = tif.Description;
            int n = fileName.Length;
            for (int i = 0; i < n; ++i) {
                if (!String.IsNullOrEmpty(fileName[i])) {
                    tif.SetBitmap(image.HorizontalSegment(cropLeftCm, cropRightCm, addLeftCm, addRightCm, n, i, overlapCm),
                        !ReferenceEquals(tif.Bitmap, image));
                    // The blank level is measured before stamping, so the stamp does not affect
                    // it, and is appended to the .txt file the constructor reads later.
                    if (saveDeleteInfo[i])
                        using (StreamWriter writer = File.AppendText(fileName[i]+".txt"))
                            writer.WriteLine(tif.Bitmap.BlankLevel());
                    if (stamp)
                        tif.Bitmap = tif.Bitmap.Stamp();
                    // The description is read once before the loop, so each part wraps the page's
                    // own text, e.g. "Part 2/3 of ...", not the previous part's.
                    if (!String.IsNullOrEmpty(description))
                        tif.Description = String.Format("Part {0}/{1} of {2}", i + 1, n, description);
                    tif.Save(fileName[i]);
                }
            }
            // The source image is released here once replaced; the last segment stays with tif for
            // the caller's DisposeBitmap.
            if (!ReferenceEquals(image, tif.Bitmap))
                image.Dispose();
        }

        static
        void ThreadProc(object param) {
            ThreadParams threadParam = param as ThreadParams;
            try {
                Tiff tif = new Tiff(threadParam.SourceFileName);
                SplitHorizontal(tif, threadParam.Stamp,
                    threadParam.CropLeftCm, threadParam.CropRightCm,
                    threadParam.AddLeftCm,  threadParam.AddRightCm, threadParam.OverlapCm,
                    threadParam.FileName, threadParam.SaveDeleteInfo);
                tif.DisposeBitmap();
            }
            finally {
                if (threadParam.ThreadList != null)
                    threadParam.ThreadList.Remove();
            }
        }

        void AppendAnyPendingSplit() {
            if (m_SplitPending) {
                // Segments are added in sequence order; points whose name is null, from a deleted
                // segment or an unfilled side, are skipped.
                foreach (Point p in m_Sequence)
                    if (!String.IsNullOrEmpty(m_TempFileName[p.Y][p.X]))
                        m_Page.Add(new Page(-1, m_SheetNumber, m_CreationDateTime,
                            m_TempFileName[p.Y][p.X], m_PageProperties));
                ClearPendingSplit();
            }
        }

        void ClearPendingSplit() {
            // Fresh arrays keep names of one sheet from carrying into the next.
            m_SplitPending       = false;
            m_TempFileName[0]    = new string[m_Segments];
            m_TempFileName[1]    = new string[m_Segments];
        }

        static IDictionary<string, string> PageProperties(IPage page) {
            if (page is IPageEx)
                return ((IPageEx) page).Properties;
            return new Dictionary<string, string>();
        }

        public int                  Number           {get {return m_Document.Number;          }}
        public DateTime             CreationDateTime {get {return m_Document.CreationDateTime;}}
        public int                  IndexDataCount   {get {return m_Document.IndexDataCount;  }}
        public Guid                 GetIndexDataId   (int position) {return m_Document.GetIndexDataId   (position);}
        public string               GetIndexDataLabel(int position) {return m_Document.GetIndexDataLabel(position);}
        public string               GetIndexDataValue(int position) {return m_Document.GetIndexDataValue(position);}
        public string               GetIndexDataValue(string label) {return m_Document.GetIndexDataValue(label   );}
        public int                  PageCount        {get {return m_Page.Count;              }}
        public IPage                GetPage(int pageNumber) {return m_Page[pageNumber-1];}
    }
}
