// Stand-in for Microsoft.Owin.Security.OAuth, which no registry here serves: the options, the provider and the
// three contexts RalraTec's AuthorizationServerProvider uses, and the token endpoint that drives them
// (POST <TokenEndpointPath>, form grant_type=password).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthAuthorizationServerOptions
    {
        public PathString TokenEndpointPath { get; set; }
        public TimeSpan AccessTokenExpireTimeSpan { get; set; } = TimeSpan.FromMinutes(20);
        public bool AllowInsecureHttp { get; set; }
        public OAuthAuthorizationServerProvider Provider { get; set; }
        public string AuthenticationType { get; set; } = "Bearer";
    }

    /// <summary>
    /// Empty in this stub: Katana's options carry settings such as the token format and provider,
    /// which are absent here.
    /// </summary>
    public class OAuthBearerAuthenticationOptions
    {
    }

    public class OAuthAuthorizationServerProvider
    {
        public virtual Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context) => Task.FromResult(0);
        public virtual Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context) => Task.FromResult(0);
        public virtual Task TokenEndpoint(OAuthTokenEndpointContext context) => Task.FromResult(0);
    }

    public abstract class BaseValidatingContext
    {
        protected BaseValidatingContext(IOwinRequest request, OAuthAuthorizationServerOptions options)
        {
            Request = request;
            Options = options;
        }
        public IOwinRequest Request { get; }
        public OAuthAuthorizationServerOptions Options { get; }
        public bool IsValidated { get; private set; }
        public string Error { get; private set; }
        public string ErrorDescription { get; private set; }

        public bool Validated()
        {
            IsValidated = true;
            Error = null;
            return true;
        }

        public void SetError(string error, string errorDescription)
        {
            IsValidated = false;
            Error = error;
            ErrorDescription = errorDescription;
        }
    }

    public class OAuthValidateClientAuthenticationContext : BaseValidatingContext
    {
        public OAuthValidateClientAuthenticationContext(IOwinRequest request, OAuthAuthorizationServerOptions options) : base(request, options) { }
    }

    public class OAuthGrantResourceOwnerCredentialsContext : BaseValidatingContext
    {
        /// <summary>
        /// Unlike Katana's context, this one exposes no UserName, Password, ClientId or Scope read
        /// from the form.
        /// </summary>
        public OAuthGrantResourceOwnerCredentialsContext(IOwinRequest request, OAuthAuthorizationServerOptions options) : base(request, options) { }
        public ClaimsIdentity Identity { get; private set; }

        public bool Validated(ClaimsIdentity identity)
        {
            Identity = identity;
            return Validated();
        }
    }

    public class OAuthTokenEndpointContext
    {
        public OAuthTokenEndpointContext(IOwinRequest request, OAuthAuthorizationServerOptions options, ClaimsIdentity identity)
        {
            Request = request;
            Options = options;
            Identity = identity;
        }
        public IOwinRequest Request { get; }
        public OAuthAuthorizationServerOptions Options { get; }
        public ClaimsIdentity Identity { get; }
        public IDictionary<string, object> AdditionalResponseParameters { get; } = new Dictionary<string, object>();
    }

    internal static class OAuthAuthorizationServerHandler
    {
        /// <summary>Answers a token request and returns true; any other request is passed on (false).</summary>
        public static async Task<bool> Invoke(OAuthAuthorizationServerOptions options, HttpListenerContext http)
        {
            var req = http.Request;
            if (req.HttpMethod != "POST" || req.Url.AbsolutePath != options.TokenEndpointPath.Value
                || (!options.AllowInsecureHttp && !req.IsSecureConnection))
                return false;
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            var request = new OwinRequest(req);

            var client = new OAuthValidateClientAuthenticationContext(request, options);
            await options.Provider.ValidateClientAuthentication(client);
            if (!client.IsValidated)
                return Answer(http, 400, Error(client.Error ?? "invalid_client", client.ErrorDescription));
            if (form["grant_type"] != "password")
                return Answer(http, 400, Error("unsupported_grant_type", null));

            var grant = new OAuthGrantResourceOwnerCredentialsContext(request, options);
            await options.Provider.GrantResourceOwnerCredentials(grant);
            if (!grant.IsValidated || grant.Identity == null)
                return Answer(http, 400, Error(grant.Error ?? "invalid_grant", grant.ErrorDescription));

            var token = new OAuthTokenEndpointContext(request, options, grant.Identity);
            await options.Provider.TokenEndpoint(token);
            // The token is 32 random bytes in base64url, holds nothing of the identity and is
            // stored nowhere; Katana instead protects the identity's ticket into the token.
            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            var response = new Dictionary<string, object>
            {
                ["access_token"] = Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_'),
                ["token_type"] = "bearer",
                ["expires_in"] = (long)options.AccessTokenExpireTimeSpan.TotalSeconds
            };
            foreach (var p in token.AdditionalResponseParameters) response[p.Key] = p.Value;
            return Answer(http, 200, response);
        }

        static Dictionary<string, object> Error(string error, string description)
        {
            var json = new Dictionary<string, object> { ["error"] = error };
            if (description != null) json["error_description"] = description;
            return json;
        }

        static bool Answer(HttpListenerContext http, int status, object json)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(json));
            http.Response.StatusCode = status;
            http.Response.ContentType = "application/json;charset=UTF-8";
            http.Response.Headers["Cache-Control"] = "no-cache";
            http.Response.ContentLength64 = bytes.Length;
            http.Response.OutputStream.Write(bytes, 0, bytes.Length);
            return true;
        }
    }
}
