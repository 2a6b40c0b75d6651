/*
 * Writes log records into the send log tables (tbl_log_send_*) through one repository per table,
 * all opened on the same connection string. A logging call first creates a master row. It then
 * adds a header row and a response row that carry the master's id, and optionally a document whose
 * body is stored in a separate data table. The update methods change send status on existing
 * master and header rows. GetHeaderLastLogTime reads header history to decide whether enough
 * minutes have passed to log again. Every row carries a keydate, which is the current day as a
 * yyyyMMdd integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenreFen.BaseRepositories;
using FenreFen.LogModels;
using FenreFen.LogRepositories;
using Newtonsoft.Json;
using FenreFen.WMRepositories;
using Dapper;

namespace FenreFen.Helpers

{
    public class LogManager
    {
        string connStr;
        LogMasterRepository masterRep;
        LogHeaderRepository headerRep;
        LogItemRepository itemRep;
        LogResponseRepository responseRep;

        LogResponseRepositoryAsync responseAsync;
        LogDocumentRepository documentRep;
        LogDocumentDataRepository documentDataRep;
        /// <summary>
        /// Default for whether a document is stored, consulted by both simple-log overloads.
        /// </summary>
        public bool saveInfoDoc = false;

        /// <summary>
        /// keydate is the current date in this format parsed with Convert.ToInt32, giving an
        /// eight-digit integer that compares numerically and matches SQL Server's convert style 112
        /// used in GetHeaderLastLogTime.
        /// </summary>
        string keydateFormat = "yyyyMMdd";
        /// <summary>
        /// Leaves every repository and the connection string null, so the add, update and query
        /// methods need an instance built with the other constructor.
        /// </summary>
        public LogManager() { }
        public LogManager(string ConnStr)
        {

            connStr = ConnStr;
            masterRep = new LogMasterRepository(connStr);
            headerRep = new LogHeaderRepository(connStr);
            itemRep = new LogItemRepository(connStr);
            responseRep = new LogResponseRepository(connStr);
            responseAsync = new LogResponseRepositoryAsync(connStr);
            documentRep = new LogDocumentRepository(connStr);
            documentDataRep = new LogDocumentDataRepository(connStr);
        }

        // get loglibrary connection string
        public string getConnString()
        {
            return connStr; //loglibrary connection string
        }

        /// <summary>
        /// The id returned here is what header, response and document rows carry as masterId or
        /// logmasterId.
        /// </summary>
        public long addLogMaster(LogMasterModel logMaster)
        {
            return masterRep.Add(logMaster);
        }

        // update master log  status
        public void updateLogMaster(long logMasterId, string logStatus)
        {
            string sqlExec;
            // The id is a long, so formatting it yields only digits; the status goes in as a
            // Dapper parameter and send_date comes from the database clock.
            sqlExec = string.Format("update tbl_log_send_master set send_status = @logStatus, send_date = getdate() where Id = {0}", logMasterId);
            masterRep.Execute(sqlExec, new { logStatus });
        }
        public long addLogHeader(LogHeaderModel logHeader)
        {
            return headerRep.Add(logHeader);
        }

        //update log header
        public void updateLogHeader(long logMasterId, long uniqueKeyId, string logStatus)
        {
            string sqlExec;
            // The status is inlined between single quotes with each quote doubled, so a value like
            // O'K is stored intact; a null status formats as empty text, giving send_status = ''.
            // Rows are chosen by master id and uniqueKeyId together.
            sqlExec = string.Format("update tbl_log_send_header set send_status = '{0}',send_date = getdate() where masterId = {1} and uniqueKeyId = {2}", logStatus?.Replace("'", "''"), logMasterId, uniqueKeyId);
            headerRep.Execute(sqlExec);
        }

        public long addLogItem(LogItemModel logItem)
        {
            return itemRep.Add(logItem);
        }

        public void addLogItemBulk(List<LogItemModel> logItemList)
        {
            itemRep.AddBulk(logItemList);
        }



        public long addLogResponse(LogResponseModel logResponse)
        {
            return responseRep.Add(logResponse);
        }

        public async Task<long> addLogResponseAsync(LogResponseModel logResponse)
        {
            return await responseAsync.AddAsync(logResponse);
        }

        public void addLogResponseBulk(List<LogResponseModel> logresponse)
        {
            responseRep.AddBulk(logresponse);
        }

        public async Task addLogResponseBulkAsync(List<LogResponseModel> logresponse)
        {
            await responseAsync.AddBulkAsync(logresponse);
        }
        public void addLogHeaderBulk(List<LogHeaderModel> logheader)
        {
            headerRep.AddBulk(logheader);
        }

        public long addLogDocument(LogDocumentModel logDocument)
        {
            // The body is written first so its generated id can go on the document row as docId;
            // document is then cleared on the caller's model so the body is not repeated in the
            // document row.
            long docId = documentDataRep.Add(new LogDocumentDataModel
            {
                masterId = logDocument.masterId,
                document = logDocument.document,
                result_document = logDocument.result_document
            });
            logDocument.docId = docId;
            logDocument.document = null;
            return documentRep.Add(logDocument);
        }

        //add simple log
        public void addLogSimple(Enums.EllevelSystems sistem, string program, string operasyon, string message, bool isError, Enums.LogType logType, object dokuman = null, string BelgeNo = null, string username = null, bool? SaveInfoDoc = null, string fileName = "")
        {
            // adding log master

            long logMasterId = addLogMaster
            (
                new LogMasterModel()
                {
                    sistem = sistem.ToString(),
                    program = program,
                    operasyon = operasyon,
                    username = username,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                    fileName = fileName == null ? "" : fileName,
                }
            );



            //adding log header
            addLogHeader
            (
                new LogHeaderModel()
                {
                    belgeno = BelgeNo,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                }
            );


            // adding log response
            addLogResponse(new LogResponseModel()
            {
                logmasterId = logMasterId,
                message = message,
                isError = isError,
                logType = logType.ToString(),
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
            });


            // By here the master, header and response rows are written, all tied to one master id
            // with uniqueKeyId 1 and no error handling; a null dokuman ends the call without a
            // document.
            if (dokuman == null)

                return;

            //adding log Document
            if ((SaveInfoDoc ?? saveInfoDoc))
            {
                // A non-null SaveInfoDoc argument overrides the saveInfoDoc field. The object is
                // always XML-serialized through Mapper, even a string, and result_document is left
                // unset.
                string rawxml = Helpers.Mapper.SerializeObject(dokuman);
                addLogDocument(new LogDocumentModel()
                {
                    document = rawxml,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                });
            }
        }

        //add simple log
        public void addLogSimple(LogSimpleModel logModel)
        {
            // Takes firm and user ids (0 when null), file name, message flow id, log type and
            // uniqueKeyId from the model. Any failure, including in the document step, is printed
            // to the console and rethrown as a new Exception whose message joins the original and
            // its first inner message.
            try
            {
                // adding log master

                long logMasterId = addLogMaster
                (
                    new LogMasterModel()
                    {
                        sistem = logModel.sistem.ToString(),
                        program = logModel.program,
                        operasyon = logModel.operasyon,
                        firma_id = logModel.firm_id ?? 0,
                        user_id = logModel.user_id ?? 0,
                        username = logModel.username,
                        keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                        fileName = logModel.filename,
                        messageFlowId = logModel.messageFlowId,
                        logtype = logModel.logType
                    }
                );

                //adding log header
                addLogHeader
                (
                    new LogHeaderModel()
                    {
                        belgeno = logModel.BelgeNo,
                        masterId = logMasterId,
                        uniqueKeyId = logModel.uniqueKeyId,
                        keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                    }
                );

                // adding log response
                addLogResponse(new LogResponseModel()
                {
                    logmasterId = logMasterId,
                    message = logModel.message,
                    isError = logModel.isError,
                    logType = logModel.log_type.ToString(),
                    uniqueKeyId = logModel.uniqueKeyId,
                    resultCode = logModel.resultCode,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                });

                // Without a request document nothing more is written, even for errors, and
                // result_dokuman is ignored.
                if (logModel.dokuman == null)
                    return;

                //adding log Document
                if ((logModel.saveInfoDoc ?? saveInfoDoc) || logModel.isError)
                {
                    string rawDokuman = "";
                    // first document
                    if (!TypeCode.String.ToString().Equals(logModel.dokuman.GetType().Name))
                    {
                        if (!logModel.isJSON)
                            rawDokuman = Helpers.Mapper.SerializeObject(logModel.dokuman);
                        else
                            rawDokuman = JsonConvert.SerializeObject(logModel.dokuman);
                    }
                    else
                        rawDokuman = logModel.dokuman.ToString();

                    //if available, result document
                    string rawResultDokuman = "";
                    // The optional response document follows the same rule; when absent,
                    // result_document is stored as an empty string.
                    if (logModel.result_dokuman != null)
                    {
                        // first document
                        if (!TypeCode.String.ToString().Equals(logModel.result_dokuman.GetType().Name))
                        {
                            if (!logModel.isJSON)
                                rawResultDokuman = Helpers.Mapper.SerializeObject(logModel.result_dokuman);
                            else
                                rawResultDokuman = JsonConvert.SerializeObject(logModel.result_dokuman);
                        }
                        else
                            rawResultDokuman = logModel.result_dokuman.ToString();
                    }

                    addLogDocument(new LogDocumentModel()
                    {
                        document = rawDokuman,
                        result_document = rawResultDokuman,
                        masterId = logMasterId,
                        uniqueKeyId = logModel.uniqueKeyId,
                        keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                    });
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message + (ex.InnerException == null ? "" : ex.InnerException.Message);
                Console.WriteLine("Log Insert Error " + s);
                throw new Exception("Log Insert Error : " + s);
            }
        }

        /// <summary>
        /// Returns true when logging for this document number and operation is due again, judged by
        /// minutes since the newest matching header. A period of 0 returns true without querying.
        /// </summary>
        public bool GetHeaderLastLogTime(string operasyon, string belgeno, int period)
        {
            if (period == 0)
                return true;

            // Only headers from yesterday's keydate onward are searched, joined to their master on
            // id and keydate. With no match, max is null and GETDATE()-1 stands in, giving 1440
            // minutes, so the result is true for any period under 1440. Example: period 30 with
            // the newest header 45 minutes old gives 45 > 30, true; 10 minutes old gives false.
            var sql = $@"select 
                            case 
                                 when datediff(minute,isnull(max(h.credate),GETDATE()-1),GETDATE()) > {period} then 1
                            else 0 
                            end 
                            from tbl_log_send_header h inner join tbl_log_send_master m 
                            on h.masterId = m.Id and h.keydate = m.keydate
                            where 1=1 
                            and h.belgeno = @belgeno
                            and m.operasyon = @operasyon
                            and h.keydate >= cast(convert(varchar,gETDATE()-1,112) as int)";

            // A new GENERICRepository is built per call; the aggregate query returns exactly one
            // row, so FirstOrDefault reads that single flag.
            var genericRep = new GENERICRepository(connStr);
            return genericRep.QueryGeneric<bool>(sql, new { belgeno, operasyon }).FirstOrDefault();
        }

    }

}
