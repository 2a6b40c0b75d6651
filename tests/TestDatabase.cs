using System;
using System.IO;
using System.Linq;
using FenreFen.Helpers;
using Xunit;

// The tests share one set of stand-in databases and the process's current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WarehouseIntegration.Tests
{
    /// <summary>
    /// Fresh stand-in databases for the test run: the first use of TestDatabase.Ent/Wms makes a temp folder, makes
    /// it the current directory (the connections' Data Source ".") and creates the databases as the start does.
    /// </summary>
    public static class TestDatabase
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "wi-tests-" + Guid.NewGuid().ToString("N"));

        static TestDatabase()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Databases.CreateMissing();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.Delete(Folder, true);
        }

        public static string Ent => Conn("ENT");
        public static string Wms => Conn("WMS");

        static string Conn(string name) => new ConnectionModel().getDBConnectionList(null).First(c => c.baglanti_adi == name).ConnectionString;
    }
}
