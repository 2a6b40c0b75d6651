/*
 * Writes one log entry as three linked rows. A master row is inserted first and its returned id
 * links a header row and a response row. There are two parallel paths: one uses the outbound
 * repositories and one uses the _In repositories. Each path builds its repositories fresh from the
 * stored connection string on every call. The constructor only stores settings, and the program
 * (plus the project on the inbound path) fills the master row.
 */
using System.Data.SqlClient;

using FenreFen.LogModels;
using FenreFen.LogRepositories;
using FenreFen.LogRepositoriesIN;

namespace FenreFen.Helpers
{
    public class BasicLogRepository
    {
        Enums.EllevelSystems sistem;
        private string connStr;
        private string project;
        private string program;
        private LogMasterRepository masterRepOut;
        private LogHeaderRepository headerRepOut;
        private LogResponseRepository responseRepOut;

        private LogMasterRepository_In masterRepIn;
        private LogHeaderRepository_In headerRepIn;
        private LogResponseRepository_In responseRepIn;

        public BasicLogRepository(string ConnStr, Enums.EllevelSystems Sistem, string Project, string Program)
        {
            this.sistem = Sistem;
            this.connStr = ConnStr;
            this.project = Project;
            this.program = Program;
        }


        public long AddNew_OUTLog(string Sistem,string fonksiyon, string mesaj, string belgeno, string dosyaadi, Enums.LogType logType, bool IsError = false, string Firma = "", string TargetDB = "")
        {

            // The repositories are recreated on each call, so these fields hold only the latest
            // instances and nothing carries over between calls.
            masterRepOut = new LogMasterRepository(connStr);
            headerRepOut = new LogHeaderRepository(connStr);
            responseRepOut = new LogResponseRepository(connStr);

            // The returned id links the header and response rows below and is also returned to the
            // caller, so this insert must run first.
            long logMasterId = masterRepOut.Add(new LogMasterModel(Sistem)
            {
                sistem = Sistem,
                program = program,
                operasyon = fonksiyon
            });

            headerRepOut.Add(new LogHeaderModel
            {
                masterId = logMasterId,
                uniqueKeyId = 1,
                belgeno = belgeno,
                referans_belgeno = dosyaadi
            });


            // The response row's log type is always Sistem, whatever logType is passed. The
            // message and error flag are stored only in this row.
            responseRepOut.Add(new LogResponseModel
            {
                logType = Enums.LogType.Sistem.ToString(),
                logmasterId = logMasterId,
                uniqueKeyId = 1,
                isError = IsError,
                message = mesaj
            });
            return logMasterId;

        }
        public long AddNew_INLog(string fonksiyon, string mesaj, string belgeno, string dosyaadi, Enums.LogType logType, bool IsError = false)
        {
            masterRepIn = new LogMasterRepository_In(connStr);
            headerRepIn = new LogHeaderRepository_In(connStr);
            responseRepIn = new LogResponseRepository_In(connStr);

            // Unlike the outbound path, the master row records the passed logType and takes its
            // sistem value from the project given to the constructor.
            long logMasterId = masterRepIn.Add(new LogMasterModel_In
            {
                logtype = logType.ToString(),
                sistem = this.project,
                program = program,
                operasyon = fonksiyon
            });

            headerRepIn.Add(new LogHeaderModel_In
            {
                masterId = logMasterId,
                uniqueKeyId = 1,
                belgeno = belgeno,
                referans_belgeno = dosyaadi
            });

            responseRepIn.Add(new LogResponseModel_In
            {
                logType = Enums.LogType.Sistem.ToString(),
                logmasterId = logMasterId,
                uniqueKeyId = 1,
                isError = IsError,
                message = mesaj
            });
            return logMasterId;

        }



    }
}
