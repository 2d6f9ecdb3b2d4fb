using System.Reflection;
using System.Runtime.CompilerServices;
using ScreenRecorderAdministrator;

// The exe's version information comes from AssemblyInfo's constants, not the SDK's generated attributes.
[assembly: AssemblyTitle(AssemblyInfo.Description)]
[assembly: AssemblyDescription(AssemblyInfo.FullDescription)]
[assembly: AssemblyConfiguration(AssemblyInfo.Configuration)]
[assembly: AssemblyCompany(AssemblyInfo.CompanyName)]
[assembly: AssemblyProduct(AssemblyInfo.ProductName)]
[assembly: AssemblyCopyright(AssemblyInfo.Copyright)]
[assembly: AssemblyTrademark(AssemblyInfo.Trademark)]
[assembly: AssemblyVersion(AssemblyInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(AssemblyInfo.FileVersion)]
[assembly: AssemblyInformationalVersion(AssemblyInfo.Version)]
[assembly: InternalsVisibleTo("ScreenRecorderAdministrator.Tests")]
