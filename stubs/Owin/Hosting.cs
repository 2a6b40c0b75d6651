// Stand-in for Microsoft.Owin (PathString, IOwinRequest) and for the Katana self-host (Microsoft.Owin.Hosting's
// WebApp.Start over Microsoft.Owin.Host.HttpListener), which no registry here serves: an HttpListener server
// that runs a Startup's Configuration and passes each request down the pipeline it built.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin
{
    public struct PathString
    {
        public PathString(string value) { Value = value; }
        public string Value { get; }
    }

    public interface IOwinRequest
    {
        IDictionary<string, string[]> Headers { get; }
        string RemoteIpAddress { get; }
    }

    internal class OwinRequest : IOwinRequest
    {
        public OwinRequest(HttpListenerRequest request)
        {
            Headers = request.Headers.AllKeys.ToDictionary(k => k, k => new[] { request.Headers[k] }, StringComparer.OrdinalIgnoreCase);
            RemoteIpAddress = request.RemoteEndPoint?.Address.ToString();
        }
        public IDictionary<string, string[]> Headers { get; }
        public string RemoteIpAddress { get; }
    }
}

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        /// <summary>Listens on url (e.g. http://127.0.0.1:8732/) and serves it with the pipeline startup builds; dispose to stop.</summary>
        public static IDisposable Start(string url, Action<IAppBuilder> startup)
        {
            var app = new AppBuilder();
            startup(app);
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext http;
                    try { http = await listener.GetContextAsync(); }
                    catch (Exception) when (!listener.IsListening) { break; } // the listener was stopped
                    var _ = app.Run(http);
                }
            });
            return listener;
        }

        class AppBuilder : IAppBuilder
        {
            readonly List<Func<HttpListenerContext, Task<bool>>> pipeline = new List<Func<HttpListenerContext, Task<bool>>>();

            public IAppBuilder Use(Func<HttpListenerContext, Task<bool>> middleware)
            {
                pipeline.Add(middleware);
                return this;
            }

            public async Task Run(HttpListenerContext http)
            {
                try
                {
                    foreach (var middleware in pipeline)
                        if (await middleware(http)) return;
                    http.Response.StatusCode = 404;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    http.Response.StatusCode = 500;
                }
                finally { http.Response.Close(); }
            }
        }
    }
}
