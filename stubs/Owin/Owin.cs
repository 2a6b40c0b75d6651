// Stand-in for the Owin package (IAppBuilder) and for the app-builder extension methods of
// Microsoft.Owin.Security.OAuth, which no registry here serves. Only what RalraTec's Startup calls.
using System;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Owin.Security.OAuth;

namespace Owin
{
    public interface IAppBuilder
    {
        /// <summary>Adds a step to the pipeline: it answers the request and returns true, or returns false to pass it on.</summary>
        IAppBuilder Use(Func<HttpListenerContext, Task<bool>> middleware);
    }

    public static class OAuthAppBuilderExtensions
    {
        public static IAppBuilder UseOAuthAuthorizationServer(this IAppBuilder app, OAuthAuthorizationServerOptions options)
            => app.Use(http => OAuthAuthorizationServerHandler.Invoke(options, http));

        /// <summary>Bearer tokens guard Web API routes; the program serves none, so nothing is added to the pipeline.</summary>
        public static IAppBuilder UseOAuthBearerAuthentication(this IAppBuilder app, OAuthBearerAuthenticationOptions options) => app;
    }
}
