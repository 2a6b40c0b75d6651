/*
 * Writes structured log records through one repository per log table, all built on the connection
 * string given to the second constructor. A log entry is a master row whose generated id links a
 * header row, a response row and, optionally, a document whose body goes into a separate
 * document-data row. Both addLogSimpleAsync overloads run these inserts in that order and stamp
 * each row with a yyyyMMdd integer keydate. Any failure is wrapped in a "Log Insert Error"
 * exception. GetHeaderLastLogTime queries the same tables to tell whether a document's last log is
 * older than a given period.
 */
using FenreFen.LogRepositories;
using FenreFen.LogModels;
using static FenreFen.Helpers.Enums;
using FenreFen.WMRepositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenreFen.Helpers
{
    public class LogManagerAsync
    {
        private string connStr;
        private LogMasterRepositoryAsync masterRepAsync;
        private LogHeaderRepositoryAsync headerRep;
        private LogItemRepositoryAsync itemRep;
        private LogResponseRepositoryAsync responseRep;
        private LogDocumentRepositoryAsync documentRep;
        private LogDocumentDataRepositoryAsync documentDataRep;
        /// <summary>
        /// Instance-wide default for storing the document payload. In the first overload a per-call
        /// SaveInfoDoc overrides it; in the model-based overload it is ORed with the model's own
        /// flags.
        /// </summary>
        public bool saveInfoDoc = false;
        /// <summary>
        /// Combined with DateTime.Now and Convert.ToInt32 to produce an eight-digit year-month-day
        /// integer for every keydate column.
        /// </summary>
        private string keydateFormat = "yyyyMMdd";
        /// <summary>
        /// Leaves the connection string and every repository null, so any method here that uses a
        /// repository throws NullReferenceException on this instance.
        /// </summary>
        public LogManagerAsync()
        {

        }
        public LogManagerAsync(string ConnStr)
        {
            connStr = ConnStr;
            masterRepAsync = new LogMasterRepositoryAsync(connStr);
            headerRep = new LogHeaderRepositoryAsync(connStr);
            itemRep = new LogItemRepositoryAsync(connStr);
            responseRep = new LogResponseRepositoryAsync(connStr);
            documentRep = new LogDocumentRepositoryAsync(connStr);
            documentDataRep = new LogDocumentDataRepositoryAsync(connStr);

        }

        public string getConnString()
        {
            return connStr;
        }

        public async Task<long> addLogMasterAsync(LogMasterModel logMaster)
        {
            var res1 = await masterRepAsync.AddAsync(logMaster);
            return res1;
        }

        public async Task updateLogMaster(long logMasterId, string logStatus)
        {
            // The master id is a long formatted straight into the SQL, while the status travels as
            // the @logStatus parameter. send_date takes the database server's clock.
            var sql = string.Format("update tbl_log_send_master set send_status = @logStatus, send_date = getdate() where Id = {0}", logMasterId);
            await masterRepAsync.ExecuteAsync(sql, new { logStatus });
        }

        public async Task<long> addLogHeaderAsync(LogHeaderModel logHeader)
        {
            return await headerRep.AddAsync(logHeader);
        }
        public async Task updateLogHeaderAsync(long logMasterId, long uniqueKeyId, string logStatus)
        {
            // Single quotes in the status are doubled so it fits inside the quoted literal. A null
            // status formats as nothing, which stores an empty string.
            var sql = string.Format("update tbl_log_send_header set send_status = '{0}',send_date = getdate() where masterId = {1} and uniqueKeyId = {2}", logStatus?.Replace("'", "''"), logMasterId, uniqueKeyId);
            await headerRep.ExecuteAsync(sql);
        }
        public async Task<long> addLogItemAsync(LogItemModel logItem)
        {
            return await itemRep.AddAsync(logItem);
        }

        public async Task addLogItemBulkAsync(List<LogItemModel> logItemList)
        {
            await itemRep.AddBulkAsync(logItemList);
        }

        public async Task<long> addLogResponseAsync(LogResponseModel logResponse)
        {
            return await responseRep.AddAsync(logResponse);
        }

        public async Task addLogResponseBulkAsync(List<LogResponseModel> logResponse)
        {
            await responseRep.AddBulkAsync(logResponse);
        }

        public async Task addLogHeaderBulkAsync(List<LogHeaderModel> logheader)
        {
            await headerRep.AddBulkAsync(logheader);
        }

        public async Task<long> addLogDocumentAsync(LogDocumentModel logDocument)
        {
            // The document body and result body are inserted first into the document-data table.
            // That row's new id becomes docId, so the document row points at its data row.
            long logDocDataID = await documentDataRep.AddAsync(new LogDocumentDataModel() { masterId = logDocument.masterId, document = logDocument.document, result_document = logDocument.result_document });
            logDocument.docId = logDocDataID;
            // Clearing document keeps the body out of the document row itself. This changes the
            // caller's object, and result_document is not cleared.
            logDocument.document = null;
            return await documentRep.AddAsync(logDocument);
        }

        public async Task addLogSimpleAsync(Enums.EllevelSystems sistem, string program, string operasyon, string message, bool isError, LogType logType,
                                            object dokuman = null, string BelgeNo = null, string username = null, bool? SaveInfoDoc = null, string fileName = "")
        {
            try
            {
                long logMasterId = await addLogMasterAsync(new LogMasterModel() { sistem = sistem.ToString(), program = program, operasyon = operasyon, username = username, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)), fileName = fileName ?? "" });
                // The header and response reuse the new master id with a fixed uniqueKeyId of 1,
                // so this overload records exactly one header and one response per master.
                await addLogHeaderAsync(new LogHeaderModel() { belgeno = BelgeNo, masterId = logMasterId, uniqueKeyId = 1, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });
                await addLogResponseAsync(new LogResponseModel() { logmasterId = logMasterId, message = message, isError = isError, logType = logType.ToString(), uniqueKeyId = 1, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });
                // A non-null SaveInfoDoc argument decides on its own; when it is null, the
                // instance saveInfoDoc flag decides. The payload is always serialized through
                // Mapper here, even when it is already a string.
                if (dokuman != null && ((SaveInfoDoc != null ? (bool)SaveInfoDoc : saveInfoDoc)))
                {
                    string doc = Mapper.SerializeObject(dokuman);
                    await addLogDocumentAsync(new LogDocumentModel() { document = doc, masterId = logMasterId, uniqueKeyId = 1, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });
                }

            }
            catch (Exception ex)
            {
                // Inner exception text is appended with no separator. The error is then printed
                // and rethrown as a new exception that does not keep the original as its inner
                // exception.
                string errMg = ex.Message + (ex.InnerException == null ? "" : ex.InnerException.Message);
                Console.WriteLine(errMg);
                throw new Exception("Log Insert Error : " + errMg);
            }


        }

        public async Task addLogSimpleAsync(LogSimpleModel logModel)
        {
            try
            {
                // Nullable firm and user ids become 0 when absent, through GetValueOrDefault.
                long logMasterId = await addLogMasterAsync(new LogMasterModel()
                {
                    sistem = logModel.sistem.ToString(),
                    program = logModel.program,
                    operasyon = logModel.operasyon,
                    firma_id = logModel.firm_id.GetValueOrDefault(),
                    user_id = logModel.user_id.GetValueOrDefault(),
                    username = logModel.username,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                    fileName = logModel.filename,
                    messageFlowId = logModel.messageFlowId,
                    logtype = logModel.logType
                });
                await addLogHeaderAsync(new LogHeaderModel() { belgeno = logModel.BelgeNo, masterId = logMasterId, uniqueKeyId = logModel.uniqueKeyId, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });

                await addLogResponseAsync(new LogResponseModel()
                {
                    logmasterId = logMasterId,
                    message = logModel.message,
                    isError = logModel.isError,
                    logType = logModel.log_type.ToString(),
                    uniqueKeyId = logModel.uniqueKeyId,
                    resultCode = logModel.resultCode,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
                });
                // Unlike the other overload, this stores the document whenever the entry is an
                // error, even if both save flags are off.
                if (logModel.dokuman != null && (logModel.saveInfoDoc.GetValueOrDefault() || saveInfoDoc || logModel.isError))
                {
                    string doc = "";
                    // Compares the runtime type's simple name with "String", the name of
                    // TypeCode.String, so strings are stored verbatim. Other objects go through
                    // Mapper unless isJSON selects Json.NET.
                    if (!TypeCode.String.ToString().Equals(logModel.dokuman.GetType().Name))
                    {
                        if (!logModel.isJSON)
                            doc = Mapper.SerializeObject(logModel.dokuman);
                        else
                            doc = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.dokuman);
                    }
                    else
                        doc = logModel.dokuman.ToString();

                    string result_doc = "";
                    // A null result document leaves result_doc as an empty string, not null, in
                    // the data row.
                    if (logModel.result_dokuman != null)
                    {
                        if (!TypeCode.String.ToString().Equals(logModel.result_dokuman.GetType().Name))
                        {
                            if (!logModel.isJSON)
                                result_doc = Mapper.SerializeObject(logModel.result_dokuman);
                            else
                                result_doc = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.result_dokuman);
                        }
                        else
                            result_doc = logModel.result_dokuman.ToString();

                    }
                    await addLogDocumentAsync(new LogDocumentModel() { document = doc, result_document = result_doc, masterId = logMasterId, uniqueKeyId = logModel.uniqueKeyId, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });
                }
            }
            catch (Exception ex)
            {
                string errMg = ex.Message + (ex.InnerException == null ? "" : ex.InnerException.Message);
                Console.WriteLine("Log Insert Error " + errMg);
                throw new Exception("Log Insert Error : " + errMg);
            }


        }

        /// <summary>
        /// Returns true when the newest header for this document number and operation is more than
        /// period minutes old. Example: with period 60, a last header 90 minutes ago gives datediff
        /// 90 &gt; 60, so true; one 30 minutes ago gives false.
        /// </summary>
        public bool GetHeaderLastLogTime(string operasyon, string belgeno, int period)
        {

            // With no matching header, isnull substitutes GETDATE()-1, which is 1440 minutes back,
            // so the result is true for any period below 1440. Only headers whose keydate is
            // yesterday or later are searched. period is an int formatted into the SQL; the other
            // values are parameters.
            string sql = string.Format(@"select 
                            case 
                                 when datediff(minute,isnull(max(h.credate),GETDATE()-1),GETDATE()) > {0} then 1
                            else 0 
                            end 
                            from tbl_log_send_header h inner join tbl_log_send_master m 
                            on h.masterId = m.Id and h.keydate = m.keydate
                            where 1=1 
                            and h.belgeno = @BelgeNo
                            and m.operasyon = @Operasyon
                            and h.keydate >= cast(convert(varchar,gETDATE()-1,112) as int)", period);
            var param = new { BelgeNo = belgeno, Operasyon = operasyon };

            GENERICRepository rep = new GENERICRepository(connStr);
            // MAX yields one row even when nothing matches, so FirstOrDefault returns the computed
            // 1 or 0 as a bool.
            var result = rep.QueryGeneric<bool>(sql, param).FirstOrDefault();

            return result;
        }

    }
}
