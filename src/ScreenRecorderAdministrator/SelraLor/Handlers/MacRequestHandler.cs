using System.Net;
using System.Text;

namespace SelraLor.Handlers
{
  internal class MacRequestHandler : IHttpRequestHandler
  {
    private Configuration Configuration { get; }

    public MacRequestHandler(Configuration configuration)
    {
      Configuration = configuration;
    }

    public void Handle(HttpListenerContext context)
    {
      var text = new StringBuilder();
      foreach (string mac in Configuration.MacAddresses)
      {
        text.Append(mac).Append('\n');
      }

      context.Response.ContentType = "text/plain; charset=utf-8";
      context.Response.Close(Encoding.UTF8.GetBytes(text.ToString()), false);
    }
  }
}
