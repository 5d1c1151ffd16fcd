using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("POSV")]
[assembly: AssemblyProduct("POSV")]
[assembly: AssemblyCompany("POSV")]
[assembly: ComVisible(false)]
// Program.AutoUpdateDatabase runs the embedded scripts data.db_N.txt up to N = major*100 + minor*10 + build,
// so 1.0.0 runs up to data/db_100.txt.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyInformationalVersion("1.0.0")]
