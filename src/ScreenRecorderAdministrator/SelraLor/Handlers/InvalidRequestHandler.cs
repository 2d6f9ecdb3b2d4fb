using System.Net;

namespace SelraLor.Handlers
{
  internal class InvalidRequestHandler : IHttpRequestHandler
  {
    public void Handle(HttpListenerContext context)
    {
      context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
      context.Response.Close();
    }
  }
}
