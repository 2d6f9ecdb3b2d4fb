using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SelraLor;
using Xunit;

namespace ScreenRecorderAdministrator.Tests
{
  public class HttpServiceTests : IDisposable
  {
    private HttpListener Listener { get; } = new HttpListener();

    private HttpListenerResourceLocator Locator { get; }

    private string Prefix { get; }

    public HttpServiceTests()
    {
      var free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      int port = ((IPEndPoint)free.LocalEndpoint).Port;
      free.Stop();

      var configuration = new Configuration(new NameValueCollection
      {
        { "PortNumber", port.ToString() },
        { "MacAddressUsed", "00-11-22-33-44-55, 66-77-88-99-AA-BB" },
      });
      Locator = new HttpListenerResourceLocator(configuration);
      Prefix = "http://127.0.0.1:" + configuration.PortNumber + "/";
      Listener.Prefixes.Add(Prefix);
      Listener.Start();
    }

    public void Dispose()
    {
      Listener.Close();
    }

    // Sends the request, lets the locator serve it as the start does, and returns the answer.
    private HttpWebResponse Get(string path)
    {
      var answer = WebRequest.Create(Prefix + path).GetResponseAsync();
      Locator.ProcessContext(Listener.GetContext());
      try
      {
        return (HttpWebResponse)answer.Result;
      }
      catch (AggregateException e) when (e.InnerException is WebException web && web.Response != null)
      {
        return (HttpWebResponse)web.Response;
      }
    }

    private static string Text(HttpWebResponse response)
    {
      using (var reader = new StreamReader(response.GetResponseStream()))
      {
        return reader.ReadToEnd();
      }
    }

    [Fact]
    public void ScreensListsEachScreenWithItsBounds()
    {
      var response = Get("recorder/1/screens/");

      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.StartsWith("text/plain", response.ContentType);
      string[] lines = Text(response).TrimEnd('\n').Split('\n');
      Assert.Equal(Screen.AllScreens.Length, lines.Length);
      Rectangle bounds = Screen.AllScreens[0].Bounds;
      string[] first = lines[0].Split('\t');
      Assert.Equal(new[] { "0", bounds.X.ToString(), bounds.Y.ToString(), bounds.Width.ToString(), bounds.Height.ToString(), Screen.AllScreens[0].Primary.ToString() },
        new[] { first[0], first[2], first[3], first[4], first[5], first[6] });
    }

    [Fact]
    public void MacReportsTheConfiguredAddresses()
    {
      var response = Get("recorder/1/mac/");

      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.StartsWith("text/plain", response.ContentType);
      Assert.Equal("00-11-22-33-44-55\n66-77-88-99-AA-BB\n", Text(response));
    }

    [Fact]
    public void StreamAnswersAJpegOfTheChosenScreen()
    {
      var response = Get("recorder/1/stream/?screen=0");

      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.Equal("image/jpeg", response.ContentType);
      using (var image = Image.FromStream(response.GetResponseStream()))
      {
        Assert.Equal(Screen.AllScreens[0].Bounds.Size, image.Size);
      }
    }

    [Fact]
    public void BadRequestsGet400()
    {
      string[] paths =
      {
        "recorder/screens/",
        "recorder/1/Screens/",
        "recorder/1/unknown/",
        "recorder/1/stream/?screen=" + Screen.AllScreens.Length,
      };
      foreach (string path in paths)
      {
        Assert.Equal(HttpStatusCode.BadRequest, Get(path).StatusCode);
      }
    }
  }
}
