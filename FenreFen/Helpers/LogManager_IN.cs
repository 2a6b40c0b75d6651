/*
 * Writes log records into the receive log tables (tbl_log_receive_*) through one repository per
 * table, all on one connection string. The simple-log methods write a master row first. They then
 * add header and response rows carrying the returned master id with uniqueKeyId 1, and optionally
 * a document whose body goes to a separate data table. Other members update status on existing
 * rows and add rows in bulk. They also fetch today's newest header for a document number, report
 * minutes since the latest call today, and read the database name from a connection string. Rows
 * carry a keydate, today as a yyyyMMdd integer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using FenreFen.BaseRepositories;
using FenreFen.LogModels;
using FenreFen.LogRepositoriesIN;
namespace FenreFen.Helpers

{
    public class LogManager_In
    {
        string connStr;
        LogMasterRepository_In masterRep;
        LogHeaderRepository_In headerRep;
        LogItemRepository_In itemRep;
        LogUserExitRepository_In userExitRep;
        LogResponseRepository_In responseRep;
        LogDocumentRepository_In documentRep;
        LogDocumentDataRepository_In documentDataRep;
        /// <summary>
        /// Document default: the first addLogSimple overload consults only this flag, and the
        /// second ORs it with the model's flag and isError.
        /// </summary>
        public bool saveInfoDoc = false;

        string keydateFormat = "yyyyMMdd";
        /// <summary>
        /// Every repository, including the user-exit one, is opened on the same connection string.
        /// </summary>
        public LogManager_In(string ConnStr)
        {

            connStr = ConnStr;
            masterRep = new LogMasterRepository_In(connStr);
            headerRep = new LogHeaderRepository_In(connStr);
            itemRep = new LogItemRepository_In(connStr);
            responseRep = new LogResponseRepository_In(connStr);
            documentRep = new LogDocumentRepository_In(connStr);
            documentDataRep = new LogDocumentDataRepository_In(connStr);
            userExitRep = new LogUserExitRepository_In(connStr);
        }

        // get loglibrary connection string
        public string getConnString()
        {
            return connStr;
        }

        // add new master log
        public long addLogMaster(LogMasterModel_In logMaster)
        {
            return masterRep.Add(logMaster);
        }

        // update master log  status
        public void updateLogMaster(long logMasterId, string logStatus)
        {
            string sqlExec;
            // The long id formats as digits only; status is a Dapper parameter and send_date comes
            // from the database clock.
            sqlExec = string.Format("update tbl_log_receive_master set send_status = @logStatus, send_date = getdate() where Id = {0}", logMasterId);
            masterRep.Execute(sqlExec, new { logStatus });
        }

        public int getLogLastCallDiffMinute(Enums.EllevelSystems sistem, string program, string operasyon, string username)
        {
            string sqlExec;

            // Counts minutes since the latest master row logged today for the system, program and
            // operation, counting only rows that have a response and a user whose username
            // matches. With no match, max is null and isnull returns 0, the same as a call within
            // the current minute. Reads use nolock, so uncommitted rows can count.
            sqlExec = @"select isnull(datediff(minute, max(m.credate), getdate()),0) diffMinute
                                from tbl_log_receive_master m with(nolock)
                                inner join tbl_log_receive_response r with(nolock) on r.logmasterId = m.Id
                                inner join tbl_user u with(nolock) on u.Id = m.user_id
                                where 1 = 1
                                and m.keydate = cast(convert(varchar, getdate(), 112) as int)
                                and m.sistem = @sistem
                                and m.program = @program
                                and m.operasyon = @operasyon
                                and u.username = @username";

            var query = masterRep.QueryGeneric<dynamic>(sqlExec, new { sistem = sistem.ToString(), program, operasyon, username });
            var obj = query.FirstOrDefault();
            // The dynamic row's diffMinute is converted to int at assignment; the aggregate query
            // always returns one row, so FirstOrDefault is not null here.
            int diffMinute = obj.diffMinute;
            return diffMinute;
        }

        // add new document
        public long addLogDocument(LogDocumentModel_In logDocument)
        {
            // The body is written first so its generated id can go on the document row as docId;
            // document is then cleared on the caller's model so the body is not repeated in the
            // document row.
            long docId = documentDataRep.Add(new LogDocumentDataModel_In
            {
                masterId = logDocument.masterId,
                document = logDocument.document,
                result_document = logDocument.result_document
            });
            logDocument.docId = docId;
            logDocument.document = null;
            return documentRep.Add(logDocument);
        }

        // add new header log
        public long addLogHeader(LogHeaderModel_In logHeader)
        {
            return headerRep.Add(logHeader);
        }

        //get logheader detail
        public LogHeaderModel_In getLogHeader(string belgeNo)
        {
            // Hands Find a model carrying the document number and today's keydate, then keeps the
            // highest Id so the newest header wins; returns null when nothing is found.
            var itemHeaderList = headerRep.Find(new LogHeaderModel_In() { belgeno = belgeNo, keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)) });
            var itemDtl = itemHeaderList.OrderByDescending(x => x.Id).FirstOrDefault();
            return itemDtl;
        }

        //update log header
        public void updateLogHeader(long logMasterId, long uniqueKeyId, string logStatus)
        {
            string sqlExec;
            // Status is inlined with single quotes doubled; a null status formats as empty text,
            // storing ''. Master id and uniqueKeyId together select the rows.
            sqlExec = string.Format("update tbl_log_receive_header set send_status = '{0}',send_date = getdate() where masterId = {1} and uniqueKeyId = {2}", logStatus?.Replace("'", "''"), logMasterId, uniqueKeyId);
            headerRep.Execute(sqlExec);
        }

        // add new item log
        public long addLogItem(LogItemModel_In logItem)
        {
            return itemRep.Add(logItem);
        }

        public void addLogItemBulk(List<LogItemModel_In> logItemList)
        {
            itemRep.AddBulk(logItemList);
        }


        // add new response log
        public long addLogResponse(LogResponseModel_In logResponse)
        {
            return responseRep.Add(logResponse);
        }

        public void addLogResponseBulk(List<LogResponseModel_In> logresponse)
        {
            responseRep.AddBulk(logresponse);
        }

        public void addLogHeaderBulk(List<LogHeaderModel_In> logheader)
        {
            headerRep.AddBulk(logheader);
        }

        public void addLogUserExitBulk(List<LogUserExitModel_In> userExitList)
        {
            userExitRep.AddBulk(userExitList);
        }

        public string getDBNamefromConnString(string connectionString)
        {
            // SqlConnectionStringBuilder throws on a malformed string; InitialCatalog is the
            // database name, empty when the string names none.
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(connectionString);
            string DBName = sqlBuilder.InitialCatalog;
            return DBName;
        }

        public void addLogSimple(Enums.EllevelSystems sistem, string program, string operasyon, string message, bool isError, Enums.LogType logType, object dokuman = null, string BelgeNo = null, string username = null, string filename = null)
        {

            // adding log master
            long logMasterId = addLogMaster(new LogMasterModel_In()
            {
                sistem = sistem.ToString(),
                program = program,
                operasyon = operasyon,
                username = username,
                fileName = filename ?? "",
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat))
            });

            //adding log header
            addLogHeader(new LogHeaderModel_In()
            {
                belgeno = BelgeNo,
                masterId = logMasterId,
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
            });


            // adding log response
            addLogResponse(new LogResponseModel_In()
            {
                logmasterId = logMasterId,
                message = message,
                isError = isError,
                logType = logType.ToString(),
                uniqueKeyId = 1,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
            });


            // Master, header and response are written by here with uniqueKeyId 1 and no error
            // handling; a null dokuman ends the call.
            if (dokuman == null)

                return;

            //adding log Document
            if (saveInfoDoc)
            {
                // Only the saveInfoDoc field decides here, with no per-call override; the object
                // is always XML-serialized through Mapper and result_document is left unset.
                string rawxml = Helpers.Mapper.SerializeObject(dokuman);
                addLogDocument(new LogDocumentModel_In()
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
            // adding log master

            long logMasterId = addLogMaster
            (
                new LogMasterModel_In()
                {
                    sistem = logModel.sistem.ToString(),
                    program = logModel.program,
                    operasyon = logModel.operasyon,
                    firma_id = logModel.firm_id ?? 0,
                    user_id = logModel.user_id ?? 0,
                    username = logModel.username,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                    fileName = logModel.filename,
                    IPaddress = logModel.IPAddress,
                    logtype = logModel.logType.ToString()
                }
            );



            //adding log header
            addLogHeader
            (
                new LogHeaderModel_In()
                {
                    belgeno = logModel.BelgeNo,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                }
            );


            // adding log response
            addLogResponse(new LogResponseModel_In()
            {
                logmasterId = logMasterId,
                message = logModel.message,
                isError = logModel.isError,
                logType = logModel.log_type.ToString(),
                uniqueKeyId = 1,
                resultCode = logModel.resultCode,
                keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
            });

            // Unlike the LogManager overload, uniqueKeyId is fixed at 1, the IP address is
            // recorded, and failures are not caught here. Without a request document nothing more
            // is written.
            if (logModel.dokuman == null)
                return;

            //adding log Document
            if ((logModel.saveInfoDoc ?? false) || saveInfoDoc || logModel.isError)
            {
                // A document is saved when the model's flag is true, the field is true, or isError
                // is set. A null model flag counts as false, so the field cannot be switched off
                // per call. Example: model flag false and field true still gives a document.
                string rawDokuman = "";
                // first document
                if (!TypeCode.String.ToString().Equals(logModel.dokuman.GetType().Name))
                {
                    // Runtime type name String keeps the value as text; other objects become XML
                    // through Mapper, or JSON when isJSON is set.
                    if (!logModel.isJSON)
                        rawDokuman = Helpers.Mapper.SerializeObject(logModel.dokuman);
                    else
                        rawDokuman = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.dokuman);
                }
                else
                    rawDokuman = logModel.dokuman.ToString();

                //if available, result document
                string rawResultDokuman = "";
                // The optional response document follows the same rule and is an empty string when
                // absent.
                if (logModel.result_dokuman != null)
                {
                    // first document
                    if (!TypeCode.String.ToString().Equals(logModel.result_dokuman.GetType().Name))
                    {
                        if (!logModel.isJSON)
                            rawResultDokuman = Helpers.Mapper.SerializeObject(logModel.result_dokuman);
                        else
                            rawResultDokuman = Newtonsoft.Json.JsonConvert.SerializeObject(logModel.result_dokuman);
                    }
                    else
                        rawResultDokuman = logModel.result_dokuman.ToString();
                }

                // Both bodies go to the data table via addLogDocument, which links them to the
                // document row by docId.
                addLogDocument(new LogDocumentModel_In()
                {
                    document = rawDokuman,
                    result_document = rawResultDokuman,
                    masterId = logMasterId,
                    uniqueKeyId = 1,
                    keydate = Convert.ToInt32(DateTime.Now.ToString(keydateFormat)),
                });
            }
        }
    }

}
