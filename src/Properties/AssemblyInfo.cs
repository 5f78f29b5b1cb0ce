using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Mobile Shop")]
[assembly: AssemblyProduct("Mobile Shop")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("RenriTec.Tests")]
