using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SelraLor.Handlers
{
  internal class StreamRequestHandler : IHttpRequestHandler
  {
    private InvalidRequestHandler InvalidRequestHandler { get; } = new InvalidRequestHandler();

    // The locator hands the configuration to every named handler; a screen capture needs none of it.
    public StreamRequestHandler(Configuration configuration)
    {
    }

    public void Handle(HttpListenerContext context)
    {
      // "?screen=N" picks an index of the screens list; a client polls this URL for video.
      string query = context.Request.QueryString["screen"] ?? "0";
      Screen[] screens = Screen.AllScreens;
      int index;
      if (!int.TryParse(query, out index) || index < 0 || index >= screens.Length)
      {
        InvalidRequestHandler.Handle(context);
        return;
      }

      Rectangle bounds = screens[index].Bounds;
      using (var bitmap = new Bitmap(bounds.Width, bounds.Height))
      using (var graphics = Graphics.FromImage(bitmap))
      using (var jpeg = new MemoryStream())
      {
        graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
        bitmap.Save(jpeg, ImageFormat.Jpeg);
        context.Response.ContentType = "image/jpeg";
        context.Response.Close(jpeg.ToArray(), false);
      }
    }
  }
}
