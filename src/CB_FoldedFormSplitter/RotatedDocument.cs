using System;
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_FoldedFormSplitter
{
    // Summary:
    //      Document whose selected pages are rotated.
    internal class RotatedDocument : IDocument
    {
        // Summary:
        //      Points to the wrapped document.
        private readonly IDocument m_Document;

        // Summary:
        //      Pages of the wrapped document.
        private readonly List<Page> m_Page;
#region Construction
       
        internal RotatedDocument(IDocument document, String imageList, bool ofSize, SizeF minimumCm, SizeF maximumCm, bool ofResolution, int resolution, RotateFlipType rotation, bool activated)
        {
            m_Document = document;            
            m_Page = new List<Page>();
            List<int> indices = null;
            // An empty list leaves indices null, which selects every page. A list that fails to
            // parse yields an empty list, so no page is rotated.
            if (imageList.Length != 0)
            {
                try
                {
                    indices = NumberList.Evaluate(imageList, document.PageCount);
                }
                catch (InvalidListException)
                {
                    indices = new List<int>();
                }
            }
            // Page numbers run from 1 to PageCount.
            for (int i = 1; i <= document.PageCount; i++)
            {
                IPage page = document.GetPage(i);
                Tiff tiff = new Tiff(page.OutputFileName);
                bool rotate = false;
                if (indices == null || indices.Contains(i))
                {
                    // Only pages wider than this many centimetres are candidates, and the size and
                    // resolution checks can only narrow that choice. Example with ofSize, minimum
                    // 20x28 and maximum 22x30: a 21x29.7 page passes, but a 21x31 page fails on
                    // height.
                    if (tiff.SizeCm.Width > 2 * 1.28 * 2.54)
                    {
                        rotate = true;
                        if (ofSize)
                        {
                            rotate = minimumCm.Height <= tiff.SizeCm.Height && tiff.SizeCm.Height <= maximumCm.Height && minimumCm.Width <= tiff.SizeCm.Width && tiff.SizeCm.Width <= maximumCm.Width;
                        }
                        if (rotate)
                        {
                            if (ofResolution)
                            {
                                rotate = resolution == tiff.Resolution;
                            }
                        }
                    }
                }
                String outputFileName = page.OutputFileName;
                if (rotate)
                {
                    // A rotated page is written to a new temporary file, so its source file is not
                    // overwritten. The stamp is applied to the already rotated bitmap.
                    outputFileName = TempDirectory.NewShortFileName(".tif");
                    tiff.Bitmap = tiff.Bitmap.Rotate(rotation, 1f);
                    if (!activated)
                    {
                        tiff.Bitmap = tiff.Bitmap.Stamp(); 
                    }
                    tiff.Save(outputFileName);
                }
                // The bitmap is released for every page, rotated or not, before the next page is
                // loaded.
                tiff.DisposeBitmap();
                m_Page.Add(new Page(page.Number, page.SheetNumber, page.CreationDateTime, outputFileName, PageProperties(page)));                
            }
            // Renumbers the pages 1 to n in list order, replacing the numbers taken from the
            // source pages.
            for (int i = 1; i <= m_Page.Count; i++)
            {
                m_Page[i-1].Number = i;
            }
        }

        private static IDictionary<String, String> PageProperties(IPage page)
        {
            // Pages that are not IPageEx get an empty dictionary, so every Page has a non-null
            // property set.
            return page is IPageEx ? ((IPageEx)page).Properties : new Dictionary<String, String>();
        }

#endregion

    #region IDocument Properties


            /// <summary>
            /// These members read straight through to the wrapped document.
            /// </summary>
            public int Number
            {
                get
                {
                    return m_Document.Number;
                }
            }


            public DateTime CreationDateTime
            {
                get
                {
                    return m_Document.CreationDateTime;
                }
            }


            public int IndexDataCount
            {
                get
                {
                    return m_Document.IndexDataCount;
                }
            }


            public System.Guid GetIndexDataId(int position)
            {
                return m_Document.GetIndexDataId(position);
            }


            public string GetIndexDataLabel(int position)
            {
                return m_Document.GetIndexDataLabel(position);
            }


            public string GetIndexDataValue(int position)
            {
                return m_Document.GetIndexDataValue(position);
            }


            public string GetIndexDataValue(string label)
            {
                return m_Document.GetIndexDataValue(label);
            }

#endregion

#region IDocumentEx Properties

            public int PageCount
            {
                get
                {
                    return m_Page.Count;
                }
            }


            public IPage GetPage(int pageNumber)
            {
                // Expects a 1-based number, so 0 or a value above PageCount makes the list indexer
                // throw.
                return m_Page[pageNumber - 1];
            }
#endregion
    }
}
