/*
 * Wraps one LogManager_In, built from the connection string, and turns plain arguments into its
 * log models. AddMaster returns an id that callers pass as masterId to the header, response and
 * document methods. The overloads that take a ready model, and the Save*List methods, hand their
 * input to the manager unchanged.
 */
using FenreFen.Helpers;
using static FenreFen.Helpers.Enums;
using FenreFen.LogModels;
using FenreFen.WebUI.Models;
using System.Collections.Generic;
using System.Web;

namespace WMSServiceCore.Repositories.Log
{
    public class LocalLogRep
    {

        LogManager_In logManager;
        public LocalLogRep(string connStr)
        {
            logManager = new LogManager_In(connStr);
        }
        /// <summary>
        /// Exposes the same manager instance this class writes through.
        /// </summary>
        public LogManager_In getLogManager_In() { return logManager; }
        /// <summary>
        /// A null user is logged with firm and user ids of 0. The log type is fixed to "0", and the
        /// system is the name of EllevelSystems.WM.
        /// </summary>
        public long AddMaster(string service, string method, string username, ServiceUserModel user, string IPAddress=null)
        {
            return logManager.addLogMaster(new LogMasterModel_In()
            {                
                firma_id = user != null ? user.firm_id : 0,
                user_id = user != null ? user.Id : 0,
                
                logtype = "0",
                sistem = EllevelSystems.WM.ToString(),
                program = service,
                operasyon = method,
                username = username,
                IPaddress = IPAddress
            });
        }
        public long AddHeader(long masterId, string sirket, string belgeno, string referans_belgeno)
        {
            return logManager.addLogHeader(new LogHeaderModel_In()
            {
                masterId = masterId,
                sirket = sirket,
                belgeno = belgeno,
                referans_belgeno = referans_belgeno
            });
        }
        public LogHeaderModel_In GetLogHeader(string belgeno)
        {
            return logManager.getLogHeader(belgeno);
        }
        /// <summary>
        /// Same as the shorter overload, plus the warehouse and firm code.
        /// </summary>
        public long AddHeader(long masterId, string sirket, string depo, string firma, string belgeno, string referans_belgeno)
        {
            return logManager.addLogHeader(new LogHeaderModel_In()
            {
                masterId = masterId,
                sirket = sirket,
                depo = depo,
                firmakod = firma,
                belgeno = belgeno,
                referans_belgeno = referans_belgeno
            });
        }
        public long AddHeader(LogHeaderModel_In header)
        {
            return logManager.addLogHeader(header);
        }
        /// <summary>
        /// Both enum arguments are stored as their names via ToString.
        /// </summary>
        public void AddResponse(
            long masterId, 
            long headerId, 
            bool isError, 
            LogType resultCode, 
            LogType logType, 
            string message)
        {            
            logManager.addLogResponse(new LogResponseModel_In()
            {
                logType = logType.ToString(),
                logmasterId = masterId,
                isError = isError,
                resultCode = resultCode.ToString(),
                message = message
            });
        }
        public void AddResponse(LogResponseModel_In response)
        {
            logManager.addLogResponse(response);
        }

        /// <summary>
        /// uniqueKeyId is always 1. A result object is serialized through Mapper.SerializeObject,
        /// and a null result leaves result_document null.
        /// </summary>
        public void AddDocument(long masterId, string document, object result_document = null)
        {
            logManager.addLogDocument(new LogDocumentModel_In()
            {
                masterId = masterId,
                uniqueKeyId = 1,
                document = document,
                result_document = result_document != null ? Mapper.SerializeObject<object>(result_document) : null,
            });
        }
        public void AddDocument(LogDocumentModel_In document)
        {
            logManager.addLogDocument(document);
        }
        
        /// <summary>
        /// Passes the whole list to the manager's bulk insert in one call.
        /// </summary>
        public void SaveHeaderList(List<LogHeaderModel_In> headerList)
        {
            logManager.addLogHeaderBulk(headerList);
        }
        public void SaveResponseList(List<LogResponseModel_In> responseList)
        {
            logManager.addLogResponseBulk(responseList);
        }
        public void SaveUserExitList(List<LogUserExitModel_In> userExitList)
        {
            logManager.addLogUserExitBulk(userExitList);
        }
    }
}
