/*
 * Reads settings from the application's appSettings section and turns the encrypted "connections"
 * value into a list of named connection strings. getDBConnectionList and getENTLogDbConn both read
 * that setting and pass it through getConnectionList, which decrypts it and deserializes the XML.
 * The ENT lookup then picks one entry by baglanti_adi. Other methods read SuccessLog,
 * MaximumDokumanSayisi and LogPeriodMinutes, and calisiyorMu checks whether another process with
 * the current name is already running.
 */
using FenreFen.WMRepositories;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;

namespace FenreFen.Helpers
{
    public class ConnectionModel
    {
        public string Id { get; set; }
        public string firma { get; set; }
        public string baglanti_adi { get; set; }
        public string ConnectionString { get; set; }

        /// <summary>
        /// Decrypts the whole XML string with Crypto.DecryptString, then deserializes the plain XML
        /// into the list. A decryption or XML error comes out of those calls unchanged.
        /// </summary>
        public List<ConnectionModel> getConnectionList(string encrStrXML)
        {
            Crypto crypto = new Crypto();
            var res = Mapper.XmlDeserializeFromString<List<ConnectionModel>>(crypto.DecryptString(encrStrXML));
            return res;
        }


        /// <summary>
        /// The connections argument is overwritten by the appSettings value before use, so the
        /// value passed in has no effect on the result.
        /// </summary>
        public List<ConnectionModel> getDBConnectionList(string connections)
        {
            try
            {
                connections = ConfigurationManager.AppSettings["connections"].ToString();
                if (String.IsNullOrEmpty(connections)) { throw new Exception("Config Dosyasında 'connections' tanımlanmamış"); }

            }
            catch (Exception ex)
            {
                // A missing key makes the indexer return null, so ToString throws. A missing
                // setting and an empty setting both end here with the same message, and the
                // original exception is dropped.
                throw new Exception("Config Dosyasında 'connections' tanımlanmamış");
            }

            var cs = new ConnectionModel();
            var cons = cs.getConnectionList(connections).ToList();
            return cons;
        }

        public string getENTLogDbConn()
        {
            try
            {
                string connections = ConfigurationManager.AppSettings["connections"].ToString();
                if (String.IsNullOrEmpty(connections)) { throw new Exception("Config Dosyasında 'connections' tanımlanmamış"); }

            }
            catch (Exception ex)
            {
                throw new Exception("Config Dosyasında 'connections' tanımlanmamış");
            }

            var cs = new ConnectionModel();
            var cons = cs.getConnectionList(ConfigurationManager.AppSettings["connections"].ToString());
            // Returns the ConnectionString of the first entry named exactly "ENT", compared
            // case-sensitively. Later entries with the same name are ignored, and no match throws.
            var result = cons.Where(x => x.baglanti_adi == "ENT").FirstOrDefault();
            if (result == null) { throw new Exception("ENT Connection bulunamadı"); }
            var retVal = result.ConnectionString;
            return retVal;

        }

        public bool getSuccessLogFlag()
        {
            string successLog;
            try
            {
                successLog = ConfigurationManager.AppSettings["SuccessLog"].ToString();
                if (String.IsNullOrEmpty(successLog)) { throw new Exception("Config Dosyasında 'SuccessLog' tanımlanmamış"); }
            }
            catch (Exception ex)
            {
                throw new Exception("Config Dosyasında 'SuccessLog' tanımlanmamış");
            }
            // Convert.ToBoolean accepts only "True" or "False" in any letter case. Any other text
            // throws FormatException here, outside the try, so that error is not rewrapped.
            return Convert.ToBoolean(successLog);

        }

        public int getMaxDocCount()
        {
            var docCount = "0";
            try
            {

                docCount = ConfigurationManager.AppSettings["MaximumDokumanSayisi"].ToString();
                if (String.IsNullOrEmpty(docCount)) { throw new Exception("Config Dosyasında 'MaximumDokumanSayisi' tanımlanmamış"); }
                // The conversion sits inside the try, so a non-numeric value such as "abc" is
                // reported with the same "not defined" message as a missing key.
                return Convert.ToInt32(docCount);
            }
            catch (Exception ex)
            {
                throw new Exception("Config Dosyasında 'MaximumDokumanSayisi' tanımlanmamış");
            }
        }
        public int getLogPeriodMinutes()
        {
            var min = "0";
            try
            {

                // A missing key or a non-integer value falls into the catch and yields 0, so
                // callers get 0 instead of an exception.
                min = ConfigurationManager.AppSettings["LogPeriodMinutes"].ToString();
                return Convert.ToInt32(min);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public bool calisiyorMu()
        {
            string thisprocessname = Process.GetCurrentProcess().ProcessName;

            // The count includes the current process, so a count above 1 means another process
            // with the same name is running. Any process sharing the name matches, whatever its
            // path.
            if (Process.GetProcesses().Count(p => p.ProcessName == thisprocessname) > 1)
            {
                Console.WriteLine(thisprocessname + " zaten çalışıyor.");
                return true;
            }
            return false;
        }

    }
}
