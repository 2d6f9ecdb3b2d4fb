/*
 * Sends each HTTP listener request to one handler, picked by the fourth URL path segment, or to
 * the "default" handler when that segment is missing or has no handler registered. All handlers
 * are built once in the constructor and share the given configuration.
 */
using System;
using System.Collections.Generic;
using System.Net;
using SelraLor.Handlers;

namespace SelraLor
{
  internal class HttpListenerResourceLocator
  {
    private Configuration Configuration { get; }

    private Dictionary<string, IHttpRequestHandler> Handlers { get; }

    public HttpListenerResourceLocator(Configuration configuration)
    {
      Handlers = new Dictionary<string, IHttpRequestHandler>();
      Configuration = configuration;
      Handlers.Add("default", new InvalidRequestHandler());
      Handlers.Add("screens", new ScreensRequestHandler(configuration));
      Handlers.Add("mac", new MacRequestHandler(configuration));
      Handlers.Add("stream", new StreamRequestHandler(configuration));
    }

    public void ProcessContext(HttpListenerContext context)
    {
      string[] segments = context.Request.Url.Segments;
      // For /a/b/screens/x, the segments are "/", "a/", "b/" and "screens/", so index 3 gives
      // "screens" once its slash is removed.
      string path = segments.Length > 3 ? segments[3].Replace("/", string.Empty) : string.Empty;

      IHttpRequestHandler handler;
      if (Handlers.ContainsKey(path))
      {
        handler = Handlers[path];
      }
      else
      {
        handler = Handlers["default"];
      }
      
      handler.Handle(context);
    }
  }
}
