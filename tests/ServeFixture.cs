using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using FenreFen.Helpers;
using FenreFen.LogModels;
using FenreFen.LogRepositoriesIN;
using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>
    /// The program as a user starts it: `WarehouseIntegration.exe serve` under Mono, working in the test databases'
    /// folder (TestDatabase), killed when the tests end. Test classes join it with [Collection("serve")].
    /// </summary>
    public class ServeFixture : IDisposable
    {
        public const string SoapUrl = "http://127.0.0.1:8731/EllevelServicePoolSAP";
        public const string ExtUrl = "http://127.0.0.1:8731/EllevelServicePoolEXTSAP";
        public static readonly string TokenUrl = System.Configuration.ConfigurationManager.AppSettings["TokenEndpointUrl"];
        public static readonly XNamespace Ns = "http://ellevel";
        readonly Process process;

        public ServeFixture()
        {
            if (Listening()) throw new Exception("port 8731 is taken by another program");
            process = Start("serve");
            for (int i = 0; i < 120; i++)
            {
                if (Listening()) return;
                Thread.Sleep(500);
                if (process.HasExited) break;
            }
            throw new Exception("serve did not start: " + process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd());
        }

        static bool Listening()
        {
            try { new TcpClient("127.0.0.1", 8731).Close(); return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Runs the executable with the given verb and arguments in the test databases' folder.
        /// </summary>
        public static Process Start(params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WarehouseIntegration.exe") + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = TestDatabase.Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        /// <summary>
        /// Stores a service user whose WMS database is the test one, and returns its id.
        /// </summary>
        public static long AddServiceUser(string username, string password, bool logInfoDoc = false)
        {
            var users = new ServiceUserRepository(TestDatabase.Ent);
            long id = users.Add(new ServiceUserModel { username = username, password = users.getMD5Encrypt(password), isServisUser = true, statu = true, logInfoDoc = logInfoDoc });
            new LogConnectionRepository_In(TestDatabase.Ent).Add(new LogConnectionModel_In { UserId = id, ConnectionString = new Crypto().EncryptString(TestDatabase.Wms), status = true });
            return id;
        }

        /// <summary>
        /// Posts one SOAP operation (its request body's inner XML) and returns the operation's result element.
        /// </summary>
        public static XElement Call(string url, string contract, string operation, string requestBody)
        {
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + " xmlns=\"http://ellevel\"><RequestBody>"
                + requestBody + "</RequestBody></" + operation + "></s:Body></s:Envelope>";
            using (var client = new HttpClient())
            {
                var content = new StringContent(envelope, Encoding.UTF8, "text/xml");
                content.Headers.Add("SOAPAction", "\"http://ellevel/" + contract + "/" + operation + "\"");
                string answer = client.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result;
                return XDocument.Parse(answer).Descendants(Ns + (operation + "Result")).Single();
            }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
        }
    }

    [CollectionDefinition("serve")]
    public class ServeCollection : ICollectionFixture<ServeFixture>
    {
    }
}
