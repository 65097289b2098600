using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Shareaza Cleaner")]
[assembly: AssemblyProduct("Shareaza Cleaner")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: ComVisible(false)]
// SingleInstanceHelper names its mutex after this GUID.
[assembly: Guid("6d3c8f2e-4b1a-4f7e-9a35-2c8e1b7d9f40")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
