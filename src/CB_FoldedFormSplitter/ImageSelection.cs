namespace CB_FoldedFormSplitter {
  // The order of the setup dialog's radImages items.
  internal enum ImageSelection { All, ImageList }
}
