/*
 * Sets up OWIN token authentication and describes its token endpoint for Swagger. Configuration
 * hands the app builder to ConfigureOAuth. ConfigureOAuth registers an OAuth authorization server
 * that answers at /token, then adds bearer-token authentication for later requests.
 * AuthTokenOperation adds a hand-written POST /token entry to the Swagger document. The endpoint
 * is served by OWIN middleware rather than a Web API controller, so the API explorer does not list
 * it.
 */
using Owin;
using System;
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using System.Web.Http;
using System.Web.Http.Description;
using System.Collections.Generic;

namespace RalraTec.App_Start
{
    public class AuthTokenOperation : Swashbuckle.Swagger.IDocumentFilter
    {
        /// <summary>
        /// Swashbuckle calls this while building the document. Add throws if paths already holds a
        /// /token key, so no controller route may produce that path.
        /// </summary>
        public void Apply(Swashbuckle.Swagger.SwaggerDocument swaggerDoc, Swashbuckle.Swagger.SchemaRegistry schemaRegistry, IApiExplorer apiExplorer)
        {
            // This key must match TokenEndpointPath in ConfigureOAuth, so that the described
            // operation reaches the real token endpoint.
            swaggerDoc.paths.Add("/token", new Swashbuckle.Swagger.PathItem
            {
                post = new Swashbuckle.Swagger.Operation
                {
                    tags = new List<string> { "Authorization Token AL" },
                    consumes = new List<string> { "application/x-www-form-urlencoded" },
                    parameters = new List<Swashbuckle.Swagger.Parameter>()
                    {
                        new Swashbuckle.Swagger.Parameter
                        {
                            // Seven parameters go in request headers and only grant_type goes in
                            // the urlencoded form body. The defaults only prefill the Swagger UI
                            // fields.
                            type = "string",
                            name = "sistem",
                            required = true,
                            @in = "header",
                            @default = "EllevelWM_CLIENT"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "licenceUser",
                            required = true,
                            @in = "header",
                            @default = "ELLEVEL"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "deviceID",
                            required = true,
                            @in = "header",
                            @default = "DVC1"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "deviceName",
                            required = true,
                            @in = "header",
                            @default = "DVC1"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "username",
                            required = true,
                            @in = "header",
                            @default = "<username>"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "password",
                            required = true,
                            @in = "header",
                            @default = "<password>"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "version",
                            required = true,
                            @in = "header",
                            @default = "1.0"
                        },
                        new Swashbuckle.Swagger.Parameter
                        {
                            type = "string",
                            name = "grant_type",
                            required = true,
                            @in = "formData",
                            @default = "password"
                        }
                    }
                }
            });
        }
    }

    public class Startup
    {
        public void Configuration(IAppBuilder appBuilder)
        {
            HttpConfiguration config = new HttpConfiguration();

            ConfigureOAuth(appBuilder);
        }

        public void ConfigureOAuth(IAppBuilder appBuilder)
        {
            // Tokens expire 500 minutes after issue, which is 8 hours 20 minutes. The provider
            // decides which requests to /token receive a token.
            OAuthAuthorizationServerOptions serverOptions = new OAuthAuthorizationServerOptions
            {
                TokenEndpointPath = new PathString("/token"),
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(500),
                AllowInsecureHttp = true,
                Provider = new AuthorizationServerProvider()
            };

            // Middleware joins the pipeline in call order, so the token endpoint is registered
            // ahead of bearer validation.
            appBuilder.UseOAuthAuthorizationServer(serverOptions);

            // With default options the bearer handler uses the same default token protection as
            // the server in this app, so it can read the tokens issued at /token.
            appBuilder.UseOAuthBearerAuthentication(new OAuthBearerAuthenticationOptions());
        }
    }
}
