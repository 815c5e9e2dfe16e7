using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Transport System")]
[assembly: AssemblyDescription("Fleet management: vehicles, drivers, companies and their records")]
[assembly: AssemblyCompany("Transport System Developers")]
[assembly: AssemblyProduct("Transport System")]
[assembly: AssemblyCopyright("Copyright © 2026")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.3.4.0")]
[assembly: AssemblyFileVersion("1.3.4.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Transport_System.Tests")]
