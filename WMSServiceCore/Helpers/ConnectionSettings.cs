/*
 * Holds process-wide settings in static fields; constructing an instance loads them, and that must
 * happen before Authorization uses Entegrasyon.
 */
using FenreFen.Helpers;
using System.Web;

namespace WMSServiceCore.Helpers
{
    public class ConnectionSettings
    {
        public static string Entegrasyon;
        public static int maxDocCount = 10000;
        public static int logPeriodMinutes = 0;
        public ConnectionSettings()
        {
            var connModel = new ConnectionModel();
            var tmpConn = connModel.getENTLogDbConn();
            Entegrasyon = tmpConn;
            maxDocCount = connModel.getMaxDocCount();
            logPeriodMinutes = connModel.getLogPeriodMinutes();
        }

    }
}
