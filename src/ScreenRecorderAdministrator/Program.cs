using System.Net;
using SelraLor;

namespace ScreenRecorderAdministrator
{
  internal static class Program
  {
    private static void Main()
    {
      var configuration = new Configuration(System.Configuration.ConfigurationManager.AppSettings);
      var locator = new HttpListenerResourceLocator(configuration);
      var listener = new HttpListener();
      listener.Prefixes.Add("http://+:" + configuration.PortNumber + "/");
      listener.Start();

      // Requests are served one at a time until the process is ended.
      while (true)
      {
        locator.ProcessContext(listener.GetContext());
      }
    }
  }
}
