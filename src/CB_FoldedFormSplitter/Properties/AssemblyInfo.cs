using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Folded Form Splitter")]
[assembly: AssemblyCompany("GALRANIA")]
[assembly: AssemblyProduct("Folded Form Splitter")]
[assembly: ComVisible(false)]
[assembly: Guid("cdc88b12-0b53-490f-873d-3fe84973a534")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("CB_FoldedFormSplitter.Tests")]
