/*
 * Holds, read-only, what ThreadProc in SplitDocument needs to split one source image: the source
 * file, the stamp flag, crop, border and overlap sizes in centimetres, and target file names and
 * blank-level flags per segment. It also holds the ThreadList that ThreadProc calls Remove on when
 * done.
 */
using GALRANIA.Common;

namespace CB_FoldedFormSplitter {
    internal class ThreadParams {
        internal readonly ThreadList    ThreadList;
        internal readonly string        SourceFileName;
        internal readonly bool          Stamp;
        internal readonly float         CropLeftCm;
        internal readonly float         CropRightCm;
        internal readonly float         AddLeftCm;
        internal readonly float         AddRightCm;
        internal readonly float         OverlapCm;
        internal readonly string[]      FileName;
        internal readonly bool[]        SaveDeleteInfo;

        /// <summary>
        /// The arrays are stored by reference, so later changes to their elements by the caller are
        /// seen through these fields.
        /// </summary>
        internal ThreadParams(ThreadList threadList, string sourceFileName, bool stamp,
            float cropLeftCm, float cropRightCm, float addLeftCm, float addRightCm, float overlapCm,
            string[] fileName, bool[] saveDeleteInfo)
        {
            ThreadList     = threadList;
            SourceFileName = sourceFileName;
            Stamp          = stamp;
            CropLeftCm     = cropLeftCm;
            CropRightCm    = cropRightCm;
            AddLeftCm      = addLeftCm;
            AddRightCm     = addRightCm;
            OverlapCm      = overlapCm;
            FileName       = fileName;
            SaveDeleteInfo = saveDeleteInfo;
        }
    }
}
