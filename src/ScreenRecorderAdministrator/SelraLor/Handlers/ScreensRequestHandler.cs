using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SelraLor.Handlers
{
  internal class ScreensRequestHandler : IHttpRequestHandler
  {
    // The locator hands the configuration to every named handler; the screens list needs none of it.
    public ScreensRequestHandler(Configuration configuration)
    {
    }

    public void Handle(HttpListenerContext context)
    {
      // One tab-separated line a screen: index, device name, X, Y, width, height, primary.
      var text = new StringBuilder();
      Screen[] screens = Screen.AllScreens;
      for (int index = 0; index < screens.Length; index++)
      {
        var bounds = screens[index].Bounds;
        text.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\n", index, screens[index].DeviceName,
          bounds.X, bounds.Y, bounds.Width, bounds.Height, screens[index].Primary);
      }

      context.Response.ContentType = "text/plain; charset=utf-8";
      context.Response.Close(Encoding.UTF8.GetBytes(text.ToString()), false);
    }
  }
}
