using System.Diagnostics;
using ScreenRecorderAdministrator.Resources;
using Xunit;

namespace ScreenRecorderAdministrator.Tests
{
  public class ResourcesTests
  {
    [Fact]
    public void StringsReadTheirTextsFromTheBuiltAssembly()
    {
      Assert.Equal("OpenTok Screen Recorder Administrator", Strings.TitleBarCaption);
      Assert.Equal(">>", Strings.MacSetUsedButton);
    }

    [Fact]
    public void TheExeCarriesAssemblyInfosVersion()
    {
      var version = FileVersionInfo.GetVersionInfo(typeof(Strings).Assembly.Location);

      Assert.Equal(AssemblyInfo.FileVersion, version.FileVersion);
      Assert.Equal(AssemblyInfo.ProductName, version.ProductName);
      Assert.Equal(AssemblyInfo.Copyright, version.LegalCopyright);
    }
  }
}
