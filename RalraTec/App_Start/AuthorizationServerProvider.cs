/*
 * Issues OAuth bearer tokens through the resource-owner password grant. Client authentication
 * always passes, and the grant reads its inputs from request headers. It compares the username and
 * password against hashed values from Crypto, runs a licence check and puts the header values plus
 * a JSON licence summary into claims. Any exception becomes a token error on the context, and it
 * is logged when the licence log repository reports an open connection.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.Lisans;
using FenreFen.Lisans.Models;
using RalraTec.Helpers;
using RalraTec.Models;
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using Newtonsoft.Json;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace RalraTec.App_Start
{
    public class AuthorizationServerProvider : OAuthAuthorizationServerProvider
    {
        #region Ovveride

        /// <summary>
        /// Validates every client without looking at a client id or secret, so all credential
        /// checks happen in GrantResourceOwnerCredentials.
        /// </summary>
        public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            context.Validated();
            return Task.FromResult<object>(null);
        }

        public override Task TokenEndpoint(OAuthTokenEndpointContext context)
        {
            // Runs only after a successful grant and adds empty error keys, so a success response
            // has the same error and error_description fields as a failure.
            context.AdditionalResponseParameters.Add("error", "");
            context.AdditionalResponseParameters.Add("error_description", "");
            return base.TokenEndpoint(context);
        }

        /// <summary>
        /// Required headers are checked in this order: sistem, licenceUser, username, password,
        /// version. deviceID and deviceName are read but not required. Each check throws, which
        /// sends control to the catch block and its log entry.
        /// </summary>
        public override Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {
            // Declared outside the try so the catch block can log whichever headers were read
            // before the failure.
            string[] sistem = null;
            string[] licenceUser = null;
            string[] deviceID = null;
            string[] deviceName = null;
            string[] username = null;
            string[] password = null;
            string[] version = null;
            Crypto cptpd = new Crypto();
            try
            {
                context.Request.Headers.TryGetValue("sistem", out sistem);
                // A header counts as missing when it is absent, has no values, or its first value
                // is an empty string. Only the first value is used.
                if (sistem == null || sistem.Length == 0 || sistem[0] == "")
                {
                    throw new Exception("Token Request de sistem boş olamaz");
                }
                context.Request.Headers.TryGetValue("licenceUser", out licenceUser);
                if (licenceUser == null || licenceUser.Length == 0 || licenceUser[0] == "")
                {
                    throw new Exception("Token Request de licenceUser boş olamaz");
                }
                context.Request.Headers.TryGetValue("deviceID", out deviceID);
                context.Request.Headers.TryGetValue("deviceName", out deviceName);

                context.Request.Headers.TryGetValue("username", out username);
                if (username == null || username.Length == 0 || username[0] == "")
                {
                    throw new Exception("Token Request de username boş olamaz");
                }
                context.Request.Headers.TryGetValue("password", out password);
                if (password == null || password.Length == 0 || password[0] == "")
                {
                    throw new Exception("Token Request de password boş olamaz");
                }
                context.Request.Headers.TryGetValue("version", out version);
                if (version == null || version.Length == 0 || version[0] == "")
                {
                    throw new Exception("Token Request de version boş olamaz");
                }

                // Each incoming header must equal the MD5Hash of the matching Crypto value, so
                // clients send the hashed form and not the raw one.
                bool confirm = username[0] == cptpd.MD5Hash(cptpd.getApiUser()) && password[0] == cptpd.MD5Hash(cptpd.getApiSifre());
                if (!confirm)
                {
                    throw new Exception("Kullanıcı veya Şifre Hatalı");
                }


                // The licence check gets the log connection string and the caller's remote IP
                // address.
                var lc = new LicenceCheck(Common.LogConnStr, context.Request.RemoteIpAddress);
                LicenceReturnModel lisans = lc.CheckLicence(sistem[0], licenceUser[0], deviceID[0] ?? "", version[0] ?? "", deviceName[0] ?? "");

                // Only the customer count and the connection list are copied into the smaller
                // model that goes into the token. When DB_connections is null, Connections keeps
                // whatever SimpleLicenceModel sets up.
                SimpleLicenceModel slm = new SimpleLicenceModel();
                slm.MusteriAdet = lisans.licence.MusteriAdet;
                if (lisans.DB_connections != null)
                {
                    foreach (var dbconn in lisans.DB_connections)
                    {
                        slm.Connections.Add(new Connection()
                        {
                            id = dbconn.id,
                            conn_name = dbconn.conn_name,
                            conn_info = dbconn.conn_info
                        });
                    }
                }

                // The licence summary travels as JSON in the "lisans" claim, so later requests can
                // read it from the token.
                string lisansjson = JsonConvert.SerializeObject(slm);

                // The identity uses the authentication type from the server options, which the
                // bearer middleware must match.
                var identity = new ClaimsIdentity(context.Options.AuthenticationType);
                identity.AddClaim(new Claim("sistem", sistem == null ? null : sistem[0]));
                identity.AddClaim(new Claim("licenceUser", licenceUser == null ? null : licenceUser[0]));
                identity.AddClaim(new Claim("deviceID", deviceID == null ? null : deviceID[0]));
                identity.AddClaim(new Claim("deviceName", deviceName == null ? null : deviceName[0]));
                identity.AddClaim(new Claim("lisans", lisansjson));
                identity.AddClaim(new Claim("username", username == null ? null : username[0]));
                identity.AddClaim(new Claim("password", password == null ? null : password[0]));
                identity.AddClaim(new Claim("version", version == null ? null : version[0]));
                // Calling Validated with the identity marks the grant as successful, and the
                // server then issues a token carrying these claims.
                context.Validated(identity);
            }
            catch (Exception exx)
            {
                // The exception message becomes error_description under the error "Token Error".
                // In the log entry, licenceUser is stored as username and the customer fields stay
                // empty.
                context.SetError("Token Error", exx.Message);
                if (Common.licenceLogRep.isConnectionOpen())
                {
                    Common.licenceLogRep.Add(new LicenceLogModel()
                    {
                        sistem = sistem == null ? "" : sistem[0],
                        customer_name = "",
                        customer_no = "",
                        device_id = deviceID == null ? "" : deviceID[0],
                        device_name = deviceName == null ? "" : deviceName[0],
                        isError = true,
                        message = exx.Message,
                        process_name = "token",
                        source_address = context.Request.RemoteIpAddress,
                        username = licenceUser == null ? "" : licenceUser[0],
                        version = version == null ? "" : version[0]
                    });
                }
            }
            // The base call runs the provider's OnGrantResourceOwnerCredentials delegate. The
            // validated or error state set above decides the response.
            return base.GrantResourceOwnerCredentials(context);
        }

        #endregion Ovveride
    }
}
