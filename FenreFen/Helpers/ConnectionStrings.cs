/*
 * Holds process-wide static settings: connection strings, an API address, credentials, a token
 * with its fetch time and lifetime in seconds, and a part size. All start empty or zero, and any
 * code can read or overwrite them.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using FenreFen.Models;


namespace FenreFen.Helpers
{
    public static class ConnectionStrings
    {
        public static DateTime TokenGetTime;

        public static string EllevelWMConn = "";
        public static string EllevelMobileConn = "";
        public static string EllevelTMSoldConn = "";
        public static string LogConn = "";
        public static string ApiURL = "";
        public static string EllevelTMConn = "";
        public static string Username = "";
        public static string Password = "";
        public static string Client_Id = "";
        public static string Token = "";
        public static int TokenExpireSeconds = 0;
        public static int PartSize = 0;

    }

}
