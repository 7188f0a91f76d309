/*
 * Wraps a source document and presents its pages again, each one turned a quarter turn and/or
 * shrunk to fit a maximum size when it passes the optional page-list, size and resolution filters.
 * All work happens in the constructor, which reads every page image, writes any changed image to a
 * new temporary TIFF and builds the page list. Afterwards, document-level and index data come
 * straight from the wrapped document, while page count and pages come from that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_FoldedFormSplitter {
    internal class FitDocument : IDocument {
        readonly IDocument    m_Document;
        readonly List<Page>   m_Page;

        internal
        FitDocument(IDocument document, string imageList,
            bool ofSize, SizeF minimumCm, SizeF maximumCm,
            bool ofResolution, int resolution, SizeF maximumSizeCm,
            bool activated)
        {
            m_Document = document;
            m_Page = new List<Page>();
            // Null means no page list was given, so every page is considered; an unparsable list
            // becomes an empty list, so no page is changed.
            List<int> imageListPageNumber = null;
            if (imageList.Length != 0)
                try {
                    imageListPageNumber =
                        NumberList.Evaluate(imageList, document.PageCount);
                }
                catch (InvalidListException) {
                    imageListPageNumber = new List<int>();
                }
            for (int pageIndex = 1; pageIndex <= document.PageCount; ++pageIndex) {
                IPage page = document.GetPage(pageIndex);
                Tiff tif = new Tiff(page.OutputFileName);
                bool rotate = false;
                float scale = 1;
                if (imageListPageNumber == null || imageListPageNumber.Contains(pageIndex)) {
                    bool applicable = true;
                    if (ofSize)
                        applicable = minimumCm.Height <= tif.SizeCm.Height &&
                            tif.SizeCm.Height <= maximumCm.Height &&
                            minimumCm.Width <= tif.SizeCm.Width &&
                            tif.SizeCm.Width <= maximumCm.Width;
                    if (applicable)
                        if (ofResolution)
                            applicable = resolution == tif.Resolution;
                    if (applicable) {
                        // A page is turned only when it is landscape and too large in either
                        // dimension as it stands; then width and height swap before the scale is
                        // computed.
                        rotate = tif.SizeCm.Height < tif.SizeCm.Width &&
                            (tif.SizeCm.Height > maximumSizeCm.Height ||
                                tif.SizeCm.Width > maximumSizeCm.Width);
                        float w = rotate ? tif.SizeCm.Height : tif.SizeCm.Width;
                        float h = rotate ? tif.SizeCm.Width : tif.SizeCm.Height;
                        float sw = maximumSizeCm.Width/w;
                        float sh = maximumSizeCm.Height/h;
                        // The smaller ratio is taken so both sides fit. Example: a 30 x 20 cm page
                        // with a 20 x 28 cm maximum is turned, giving w 20, h 30, sw 1.0 and sh
                        // 0.933, so scale becomes 0.933.
                        float s = sw < sh ? sw : sh;
                        // Ratios of 0.99 or more leave scale at 1, so pages that fit or nearly fit
                        // are not resampled, and scale is never raised above 1.
                        if (0.99f > s)
                            scale = s;
                    }
                }
                string outputFileName = page.OutputFileName;
                // Unchanged pages keep their original file; only turned or shrunk images are saved
                // to a new temporary file that the page then points at.
                if (rotate || 0.99f > scale) {
                    string tempFileName = TempDirectory.NewShortFileName(".tif");
                    RotateFlipType type = rotate ? RotateFlipType.Rotate90FlipNone : RotateFlipType.RotateNoneFlipNone;
                    tif.Bitmap = tif.Bitmap.Rotate(type, scale);
                    // Without activation each changed image is stamped; pages left as they are get
                    // no stamp.
                    if (!activated)
                        tif.Bitmap = tif.Bitmap.Stamp();
                    tif.Save(tempFileName);
                    outputFileName = tempFileName;
                }
                tif.DisposeBitmap();
                // The page keeps its original number, sheet number, creation time and properties;
                // only the file name may differ.
                m_Page.Add(new Page(page.Number, page.SheetNumber, page.CreationDateTime,
                    outputFileName, PageProperties(page)));
            }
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
        /// <summary>
        /// Page numbers are 1-based; 0 or a number above PageCount makes the list indexer throw.
        /// </summary>
        public IPage                GetPage(int pageNumber) {return m_Page[pageNumber-1];}
    }
}
