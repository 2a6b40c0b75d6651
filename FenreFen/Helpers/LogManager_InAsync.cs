/*
 * Writes log entries to a database through seven repository objects that share the connection
 * string given to the constructor. A few raw SQL statements handle status updates and a
 * minutes-since-last-call query. Each write path starts with a master row whose returned Id
 * becomes the foreign key for header, response, item, user-exit and document rows, so the master
 * insert has to finish first. addLogSimpleAsync shows the full order: master, then header and
 * response with uniqueKeyId 1, then an optional document. Rows carry a keydate, an eight-digit
 * year-month-day integer taken from the local clock.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Linq.Expressions;
using FenreFen.LogModels;
using FenreFen.LogRepositories;
using FenreFen.LogRepositoriesIN;
using FenreFen;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace FenreFen.Helpers

{
    public class LogManager_InAsync
    {
        /// <summary>
        /// Set only by the string constructor. The parameterless constructor leaves it and every
        /// repository null, so methods that use a repository throw NullReferenceException on such
        /// an instance.
        /// </summary>
        private string connStr;
        private LogMasterRepository_InAsync masterRepAsync;
        private LogHeaderRepository_InAsync headerRep;
        private LogItemRepository_InAsync itemRep;
        private LogUserExitRepository_InAsync userExitRep;
        private LogResponseRepository_InAsync responseRep;
        private LogDocumentRepository_InAsync documentRep;
        private LogDocumentDataRepository_InAsync documentDataRep;
        /// <summary>
        /// Decides whether addLogSimpleAsync stores the document when the caller's flag is null
        /// (first overload); in the second overload it is one of several triggers that each turn
        /// saving on.
        /// </summary>
        public bool saveInfoDoc = false;
        /// <summary>
        /// DateTime.Now formatted this way and parsed with Convert.ToInt32 gives the eight-digit
        /// keydate, the same form SQL Server's CONVERT style 112 produces in
        /// getLogLastCallDiffMinuteAsync.
        /// </summary>
        private string keydateFormat = "yyyyMMdd";
        public LogManager_InAsync()
        {

        }
        public LogManager_InAsync(string ConnStr)
        {
            connStr = ConnStr;//Axatakıt ana sistem log masterı için
            masterRepAsync = new LogMasterRepository_InAsync(connStr);
            headerRep = new LogHeaderRepository_InAsync(connStr);
            itemRep = new LogItemRepository_InAsync(connStr);
            responseRep = new LogResponseRepository_InAsync(connStr);
            documentRep = new LogDocumentRepository_InAsync(connStr);
            documentDataRep = new LogDocumentDataRepository_InAsync(connStr);
            userExitRep = new LogUserExitRepository_InAsync(connStr);
        }

        public string getConnString()
        {
            return connStr;
        }
        public async Task<long> addLogMasterAsync(LogMasterModel_In logMaster)
        {
            return await masterRepAsync.AddAsync(logMaster);
        }

        public async Task updateLogMaster(long logMasterId, string logStatus)
        {
            // The id is a long formatted into the text, while the status travels as the @logStatus
            // parameter taken from the anonymous object; send_date uses the database server's
            // clock.
            string sql =
                string.Format(
                    "update tbl_log_receive_master set send_status = @logStatus, send_date = getdate() where Id = {0}",
                    logMasterId);
            await masterRepAsync.ExecuteAsync(sql, new { logStatus });
        }

        public async Task<int> getLogLastCallDiffMinuteAsync(Enums.EllevelSystems sistem, string program, string operasyon, string username)
        {
            // Gives the minutes since today's latest master row, matched by keydate, that has at
            // least one response row, filtered by system, program, operation and username. max
            // over no rows is NULL, so isnull turns "no call today" into 0, the same value as a
            // call in the current minute. Single quotes are doubled so the text stays inside its
            // literals, and a null argument formats as an empty string.
            string sql = string.Format(
                                @"select isnull(datediff(minute, max(m.credate), getdate()),0) diffMinute
                                from tbl_log_receive_master m with(nolock)
                                inner join tbl_log_receive_response r with(nolock) on r.logmasterId = m.Id
                                inner join tbl_user u with(nolock) on u.Id = m.user_id
                                where 1 = 1
                                and m.keydate = cast(convert(varchar, getdate(), 112) as int)
                                and m.sistem = '{0}'
                                and m.program = '{1}'
                                and m.operasyon = '{2}'
                                and u.username = '{3}'", sistem, program?.Replace("'", "''"), operasyon?.Replace("'", "''"), username?.Replace("'", "''"));

            var res = await masterRepAsync.QueryGenericAsync<dynamic>(sql, null);
            // An aggregate with no GROUP BY always returns exactly one row, so FirstOrDefault
            // yields a row here; diffMinute comes through dynamic and is converted to int at run
            // time.
            int diff = res.FirstOrDefault().diffMinute;

            return diff;
        }

        public async Task<long> addLogDocumentAsync(LogDocumentModel_In logDocument)
        {
            // The document text goes into its own data row first. That row's Id is stored in docId
            // and document is cleared, so the second row holds the reference instead of the text;
            // the second row's Id is returned.
            long logDocDataID = await documentDataRep.AddAsync(new LogDocumentDataModel_In()
            {
                masterId = logDocument.masterId,
                document = logDocument.document,
                result_document = logDocument.result_document
            });
            logDocument.docId = logDocDataID;
            logDocument.document = null;
            return await documentRep.AddAsync(logDocument);
        }

        public async Task<long> addLogHeaderAsync(LogHeaderModel_In logHeader)
        {
            return await headerRep.AddAsync(logHeader);
        }
       

        public async Task<LogHeaderModel_In> getLogHeaderAsync(string belgeNo)
        {
            // Looks up the document number under today's keydate. OrderByDescending picks the
            // highest Id among the returned rows, and FirstOrDefault gives null when none match.
            var resModel = await headerRep.FindAsync(new LogHeaderModel_In { belgeno = belgeNo, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) }); //bugün kaydedilmiş mi kontrolü
            return resModel.OrderByDescending(x => x.Id).FirstOrDefault();
        }

        public async Task updateLogHeaderAsync(long logMasterId, long uniqueKeyId, string logStatus)
        {
            // The status has its single quotes doubled and is embedded as a literal, and both ids
            // are numeric. Only header rows that match both masterId and uniqueKeyId change.
            string sql =
                string.Format(
                    "update tbl_log_receive_header set send_status = '{0}',send_date = getdate() where masterId = {1} and uniqueKeyId = {2}",
                    logStatus?.Replace("'", "''"), logMasterId, uniqueKeyId);
            await headerRep.ExecuteAsync(sql);

        }

        public async Task<long> addLogItemAsync(LogItemModel_In logItem)
        {
            return await itemRep.AddAsync(logItem);
        }

        /// <summary>
        /// The bulk methods hand whole lists to the repositories. Nothing is filled in here, so
        /// each model must already carry its master id.
        /// </summary>
        public async Task addLogItemBulkAsync(List<LogItemModel_In> logItemList)
        {
            await itemRep.AddBulkAsync(logItemList);
        }

        public async Task <long> addLogResponseAsync(LogResponseModel_In logResponse)
        {
            return await responseRep.AddAsync(logResponse);
        }
        public async Task addLogResponseBulkAsync(List<LogResponseModel_In> logResponse)
        {
             await responseRep.AddBulkAsync(logResponse);
        }
           

        public async Task addLogHeaderBulkAsync(List<LogHeaderModel_In> logheader)
        {
            await headerRep.AddBulkAsync(logheader);
        }

        public async Task addLogUserExitBulkAsync(List<LogUserExitModel_In> userExitList)
        {
            await userExitRep.AddBulkAsync(userExitList);
        }


        public string getDBNamefromConnString(string connectionString)
        {
            // Parses the text into keywords, and either Initial Catalog or Database supplies
            // InitialCatalog. An empty string comes back when neither is present, and malformed
            // text throws ArgumentException.
            var builder = new SqlConnectionStringBuilder(connectionString);
            return builder.InitialCatalog;

        }

        /// <summary>
        /// Master, header and response rows share the new master id and uniqueKeyId 1; a document
        /// row follows only when dokuman is non-null and saving is on. keydate is recomputed for
        /// each row, so a call that runs across midnight can give its rows different keydates.
        /// </summary>
        public async Task addLogSimpleAsync(Enums.EllevelSystems sistem, string program, string operasyon, string message, bool isError, Enums.LogType logType, object dokuman = null, string BelgeNo = null, string username = null, bool? SaveInfoDoc = null, string fileName = "")
        {
            // 1: İŞLEMİ YAPAN KULLANICI  2: SİSTEM EXECUTE DOKUMANI 3: EXECUTE CEVABI 4: USEREXITLER 
            long logMasterId = await addLogMasterAsync(new LogMasterModel_In
            {
                sistem = sistem.ToString(),
                program = program,
                operasyon = operasyon,
                username = username, //useri request den almıyoruz. exit_0001 deki ilk mesajdan alıyorduk.
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),//request gelirse
                fileName = fileName ?? "", //file name döküm text area kısmında gödünmemesi için "" (dosya ismide taksimatlıyor)
            });


            await addLogHeaderAsync(new LogHeaderModel_In
            {
                belgeno = BelgeNo,
                masterId = logMasterId,
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
            });

            await addLogResponseAsync(new LogResponseModel_In
            {
                logmasterId = logMasterId,
                message = message,
                isError = isError,
                logType = logType.ToString(),
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
            });
            // Without a document nothing more is written, whatever SaveInfoDoc says.
            if (dokuman == null) return;
            // An explicit SaveInfoDoc overrides the instance field: false with saveInfoDoc true
            // skips the document, while null with saveInfoDoc true saves it.
            if (SaveInfoDoc ?? this.saveInfoDoc)
            {
                string doc = Mapper.SerializeObject(dokuman);
                await addLogDocumentAsync(new LogDocumentModel_In
                {
                    document = doc,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
                });
            }
        }



        /// <summary>
        /// Same four-step order as the overload above, but it also fills firm, user, IP and log
        /// type on the master and a result code on the response; a null firm_id or user_id is
        /// stored as 0.
        /// </summary>
        public async Task addLogSimpleAsync(LogModels.LogSimpleModel logModel)
        {
            // 1: İŞLEMİ YAPAN KULLANICI  2: SİSTEM EXECUTE DOKUMANI 3: EXECUTE CEVABI 4: USEREXITLER 
            long logMasterId = await addLogMasterAsync(new LogMasterModel_In
            {
                sistem = logModel.sistem.ToString(),
                program = logModel.program,
                operasyon = logModel.operasyon,
                firma_id = logModel.firm_id ?? 0,
                user_id = logModel.user_id ?? 0,
                username = logModel.username, //useri request den almıyoruz. exit_0001 deki ilk mesajdan alıyorduk.
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),//request gelirse
                fileName = logModel.filename,
                IPaddress = logModel.IPAddress,
                logtype = logModel.logType.ToString()
            });


            await addLogHeaderAsync(new LogHeaderModel_In
            {
                belgeno = logModel.BelgeNo,
                masterId = logMasterId,
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
            });

            await addLogResponseAsync(new LogResponseModel_In
            {
                logmasterId = logMasterId,
                message = logModel.message,
                isError = logModel.isError,
                logType = logModel.log_type.ToString(),
                uniqueKeyId = 1,
                resultCode = logModel.resultCode,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
            });
            if (logModel.dokuman == null) return;
            // Unlike the other overload, an error entry saves its document even when both flags
            // are false, and a true flag on either the model or the instance also saves it.
            if ((logModel.saveInfoDoc == true) || (this.saveInfoDoc == true) || logModel.isError == true)
            {
                string doc = "";
                // TypeCode.String.ToString() is "String", so a document whose runtime type is
                // named String is stored as its own text. Any other object is serialized with
                // Mapper.SerializeObject, or with Json.NET when isJSON is true. The first else
                // pairs with the inner isJSON test and the second with the type test.
                if (!TypeCode.String.ToString().Equals(logModel.dokuman.GetType().Name))
                    if (logModel.isJSON == false) doc = Mapper.SerializeObject(logModel.dokuman);
                    else doc = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.dokuman);
                else
                    doc = logModel.dokuman.ToString();

                string result_doc = "";

                // A null result document leaves result_doc empty; otherwise it goes through the
                // same string-or-serialize choice as the main document.
                if (logModel.result_dokuman != null)
                {
                    if (!TypeCode.String.ToString().Equals(logModel.result_dokuman.GetType().Name))
                        if (logModel.isJSON == false) result_doc = Mapper.SerializeObject(logModel.result_dokuman);
                        else result_doc = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.result_dokuman);
                    else
                        result_doc = logModel.result_dokuman.ToString();
                }

                // Both texts go through addLogDocumentAsync, so the document text lands in the
                // data row; the returned id is not kept.
                await addLogDocumentAsync(new LogDocumentModel_In
                {
                    document = doc,
                    result_document = result_doc,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
                });
            }
        }
    }


}
