namespace CB_FoldedFormSplitter {
  // The order of the setup dialog's lstImageProcessing items.
  internal enum ImageProcessing { None, RotateLeft, RotateRight, FitA4, FitLetter }
}
