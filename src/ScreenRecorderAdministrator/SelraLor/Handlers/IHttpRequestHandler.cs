using System.Net;

namespace SelraLor.Handlers
{
  internal interface IHttpRequestHandler
  {
    void Handle(HttpListenerContext context);
  }
}
