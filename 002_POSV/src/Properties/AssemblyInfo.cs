using System.Reflection;
using System.Runtime.InteropServices;

// Application.ProductName names the single-instance mutex; ProductVersion (major*100+minor*10+build)
// is the schema number Program.AutoUpdateDatabase upgrades the local database to.
[assembly: AssemblyTitle("POSV")]
[assembly: AssemblyProduct("POSV")]
[assembly: AssemblyCompany("POSV")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
