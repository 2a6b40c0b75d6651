using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FenreFen.Helpers;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>
    /// The program as a user starts it: `mono WarehouseIntegration.exe serve` (MONO_IOMAP=all) in a fresh temp data
    /// folder with its databases, killed at the end. Test classes join it with [Collection("serve")].
    /// </summary>
    public sealed class ServeFixture : IDisposable
    {
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "wi-serve-" + Guid.NewGuid().ToString("N"));
        /// <summary>The token endpoint's base address (appSettings TokenEndpointUrl), e.g. http://127.0.0.1:8732/.</summary>
        public readonly string TokenUrl = ConfigurationManager.AppSettings["TokenEndpointUrl"];
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public ServeFixture()
        {
            Directory.CreateDirectory(DataFolder);
            var cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = DataFolder;
            try { Databases.CreateMissing(); }
            finally { Environment.CurrentDirectory = cwd; }

            if (Answers(new Uri(TokenUrl))) throw new Exception($"{TokenUrl} is taken by another process");
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WarehouseIntegration.exe");
            var start = new ProcessStartInfo("mono", $"\"{exe}\" serve")
            {
                WorkingDirectory = DataFolder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            WaitForPort(new Uri(TokenUrl));
        }

        /// <summary>The connection string of database `name` (ENT, WMS, TM) in the data folder, from any directory.</summary>
        public string Conn(string name) => new SqlConnectionStringBuilder(
            new ConnectionModel().getDBConnectionList(null).First(c => c.baglanti_adi == name).ConnectionString) { DataSource = DataFolder }.ConnectionString;

        void WaitForPort(Uri url)
        {
            for (var deadline = DateTime.Now.AddSeconds(60); DateTime.Now < deadline && !process.HasExited; Thread.Sleep(200))
                if (Answers(url)) return;
            Dispose();
            lock (output) throw new Exception($"serve did not open {url}:\n{output}");
        }

        static bool Answers(Uri url)
        {
            try { using (new TcpClient(url.Host, url.Port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("serve")]
    public class ServeCollection : ICollectionFixture<ServeFixture> { }
}
