using System;
using System.Data.SqlClient;
using System.IO;
using FenreFen.Helpers;
using FenreFen.WMRepositories;

namespace WarehouseIntegration
{
    /// <summary>
    /// Creates the databases of appSettings `connections` that have a schema script (Schema/&lt;baglanti_adi&gt;.sql
    /// beside the executable) and no database file yet (the stand-in's &lt;Data Source&gt;/&lt;Initial Catalog&gt;.sqlite).
    /// </summary>
    public static class Databases
    {
        public static void CreateMissing()
        {
            foreach (var conn in new ConnectionModel().getDBConnectionList(null))
            {
                var script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", conn.baglanti_adi + ".sql");
                var builder = new SqlConnectionStringBuilder(conn.ConnectionString);
                if (File.Exists(script) && !File.Exists(Path.Combine(Path.GetFullPath(builder.DataSource), builder.InitialCatalog + ".sqlite")))
                    new GENERICRepository(conn.ConnectionString).Execute(File.ReadAllText(script));
            }
        }
    }
}
