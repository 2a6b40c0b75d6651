/*
 * Sends password-grant requests to the running program's /token endpoint and checks the error each
 * refused request gets back, and for the licence case the rows written to the licence log. Headers
 * builds a complete header set for a given sistem value, with the API user and password sent as
 * MD5 hashes taken from Crypto; each test changes one thing and sends it through Post.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using FenreFen.Helpers;
using FenreFen.Lisans.Repositories;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>Job T: POST /token on the running program (RalraTec's provider on the OWIN host).</summary>
    [Collection("serve")]
    public class TokenEndpointTests
    {
        /// <summary>
        /// The sistem value is the only input, so each test chooses which system the token is
        /// requested for.
        /// </summary>
        static Dictionary<string, string> Headers(string sistem)
        {
            var crypto = new Crypto();
            return new Dictionary<string, string>
            {
                ["sistem"] = sistem, ["licenceUser"] = "ELLEVEL", ["deviceID"] = "DVC1", ["deviceName"] = "DVC1",
                ["username"] = crypto.MD5Hash(crypto.getApiUser()), ["password"] = crypto.MD5Hash(crypto.getApiSifre()), ["version"] = "1.0"
            };
        }

        (HttpStatusCode, JObject) Post(Dictionary<string, string> headers)
        {
            using (var http = new HttpClient())
            {
                var request = new HttpRequestMessage(HttpMethod.Post, ServeFixture.TokenUrl + "token")
                {
                    Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password" })
                };
                // The login data travels as request headers; the form body carries only
                // grant_type.
                foreach (var h in headers) request.Headers.Add(h.Key, h.Value);
                var response = http.SendAsync(request).Result;
                // The body is parsed as JSON even on 400, since the refusals carry error and
                // error_description.
                return (response.StatusCode, JObject.Parse(response.Content.ReadAsStringAsync().Result));
            }
        }

        [Fact]
        public void MissingHeader_IsRefusedWithItsMessage()
        {
            var headers = Headers("EllevelWM_CLIENT");
            // Removing version alone makes the refusal message name that header.
            headers.Remove("version");
            var (status, body) = Post(headers);
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("Token Request de version boş olamaz", (string)body["error_description"]);
        }

        [Fact]
        public void WrongApiUser_IsRefused()
        {
            var headers = Headers("EllevelWM_CLIENT");
            // Only the password hash is wrong, so the request fails at the credential check.
            headers["password"] = new Crypto().MD5Hash("wrong");
            var (status, body) = Post(headers);
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("Kullanıcı veya Şifre Hatalı", (string)body["error_description"]);
        }

        [Fact]
        public void WellFormedRequest_IsRefusedByLicenceCheckAndLogged()
        {
            // SISTEM_T has no licence in the test database, so an otherwise valid request is
            // refused.
            var (status, body) = Post(Headers("SISTEM_T"));
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("Token Error", (string)body["error"]);
            Assert.Equal("Lisans bulunamadı", (string)body["error_description"]);
            Assert.Null(body["access_token"]);

            var logs = new LicenceLogRepository(TestDatabase.Ent).GetAll().Where(l => l.sistem == "SISTEM_T").Select(l => (l.username, l.process_name, l.message, l.isError, l.source_address));
            // Two rows are expected in this order, LicenceCheck then token, both errors from
            // 127.0.0.1.
            Assert.Equal(new (string, string, string, bool?, string)[] { ("ELLEVEL", "LicenceCheck", "Lisans bulunamadı", true, "127.0.0.1"), ("ELLEVEL", "token", "Lisans bulunamadı", true, "127.0.0.1") }, logs);
        }
    }
}
