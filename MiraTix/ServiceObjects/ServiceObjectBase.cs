/*
 * Runs the shared pipeline of every backend operation. Run authorises the caller, writes the
 * master log row and then calls work. Save must be called inside work, because it and runUserExits
 * read the masterId, method and successLog that Run has just set. Save handles its list one entity
 * at a time, so a failing entity gets state -1 while the others continue.
 */
using Dapper;
using FenreFen.Helpers;
using FenreFen.Interfaces;
using FenreFen.LogModels;
using FenreFen.WebUI.Models;
using FenreFen.WMRepositories;
using System;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories.Log;
using WMSServiceCore.ServiceUI;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects
{
    /// <summary>
    /// What every backend operation does around its own work: authorises the service user (user.connStr is
    /// the customer's WMS database), logs the call to the integration database (master, request document,
    /// header per entity, response per outcome), checks required fields and field sizes, runs the user
    /// exits and answers each entity with a ProcessResult. An exception gives state -1 and its message.
    /// </summary>
    public abstract class ServiceObjectBase : Base
    {
        protected LocalLogRep logRep = new LocalLogRep(ConnectionSettings.Entegrasyon);
        /// <summary>
        /// Id of this call's master log row; while it is 0, Run writes no response row.
        /// </summary>
        protected long masterId;
        protected Methods method;
        /// <summary>
        /// Whether successes also get response rows; errors get them regardless. It is set only
        /// after authorisation, so a refused call keeps the previous value, which is false on a new
        /// object.
        /// </summary>
        bool successLog;

        protected void Run(Request req, Methods method, string operation, WMSServiceCore.Helpers.Result res, Action work)
        {
            this.method = method;
            try
            {
                try
                {
                    user = AuthorizationControl(req);
                }
                finally
                {
                    // This runs in finally, so a refused caller still gets a master row before the
                    // exception reaches the outer catch; if AddMaster itself throws, its exception
                    // replaces the first one.
                    masterId = logRep.AddMaster(method.ToString(), operation, req.username, user, getIPAddress());
                }
                if (user.logInfoDoc) logRep.AddDocument(masterId, getRequestXML());
                successLog = new ConnectionModel().getSuccessLogFlag();
                work();
            }
            catch (Exception ex)
            {
                res.state = -1;
                res.message = ex.Message;
            }
            // A nonzero state is written as Error; state 0 is written as Success only when
            // successLog is set.
            if (masterId != 0 && (res.state != 0 || successLog))
            {
                LogType code = res.state != 0 ? LogType.Error : LogType.Success;
                logRep.AddResponse(masterId, 0, res.state != 0, code, code, res.message);
            }
        }

        /// <summary>
        /// Saves each entity of the list through add: main is its table row and children its other rows.
        /// </summary>
        protected List<ProcessResult> Save<T>(List<T> list, Func<T, string> company, Func<T, string> code,
            Func<T, IModelBase> main, Func<T, IEnumerable<IModelBase>> children, Func<T, ProcessResult, long> add)
        {
            // Example: main row A with children [null, B] gives [A, B]. A null main or a null
            // children sequence adds nothing.
            Func<T, List<IModelBase>> rows = x => new[] { main(x) }.Concat(children(x) ?? new IModelBase[0]).Where(r => r != null).ToList();
            // Type names are gathered across the whole list, so rules and field sizes load once
            // per call; a null list throws here and Run reports -1.
            string[] tables = list.SelectMany(rows).Select(r => r.GetType().Name).Distinct().ToArray();
            controlList = getControlList(tables);
            dbFieldList = tables.Length > 0 ? getDBFieldSizes(user.connStr, tables) : new List<FieldModel>();

            var results = new List<ProcessResult>();
            foreach (T item in list)
            {
                var result = new ProcessResult() { EntityCompany = company(item) ?? "", EntityCode = code(item) ?? "" };
                // The header is written before the checks, so a failed entity also has a header
                // for its response.
                long headerId = logRep.AddHeader(masterId, result.EntityCompany, result.EntityCode, "");
                try
                {
                    var itemRows = rows(item);
                    itemRows.ForEach(r => controlFields(r));
                    string sizeMessage = controlFieldTruncate(dbFieldList, itemRows);
                    // A size problem fails the entity before user exits or add run.
                    if (sizeMessage != "") throw new Exception(sizeMessage);
                    runUserExits(main(item), children(item), headerId);
                    result.EntityID = add(item, result);
                    // Keeps any message add already wrote, as cancelDelivery's does; only an empty
                    // one becomes Success.
                    if (result.LogMessage == "") result.LogMessage = LogType.Success.ToString();
                }
                catch (Exception ex)
                {
                    result.LogState = -1;
                    result.LogMessage = ex.Message;
                }
                if (result.LogState != 0 || successLog)
                    logRep.AddResponse(new LogResponseModel_In()
                    {
                        logmasterId = masterId,
                        uniqueKeyId = headerId,
                        insertId = result.EntityID,
                        isError = result.LogState != 0,
                        logType = (result.LogState != 0 ? LogType.Error : LogType.Success).ToString(),
                        resultCode = (result.LogState != 0 ? LogType.Error : LogType.Success).ToString(),
                        message = result.LogMessage
                    });
                // A failed entity is still added, so results follow the input list one to one and
                // in order.
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// The user's active exits for this service and table rewrite the row in the WMS database before it is saved.
        /// </summary>
        void runUserExits(IModelBase table, IEnumerable<IModelBase> propTable, long headerId)
        {
            // With no main row, or with exits turned off for the user, the row is left untouched.
            if (table == null || !user.useUserExit) return;
            var exitRep = new UserExitRepository(ConnectionSettings.Entegrasyon);
            var exits = exitRep.Find(new UserExitModel() { user_id = user.Id, service_name = method.ToString(), table_name = table.GetType().Name });
            foreach (var exit in exits.Where(x => x.isActive))
            {
                // The SQL is built from the row as earlier exits left it, so exits chain in the
                // order Find returns them.
                string sql = exitRep.getUserExitSQL(table, propTable, exit.sql_text);
                using (var conn = new GENERICRepository(user.connStr).getConnection())
                    Mapper.MapObjectsProp(conn.Query(table.GetType(), sql).First(), table);
                if (user.logUserExit)
                    logRep.SaveUserExitList(new List<LogUserExitModel_In>() { new LogUserExitModel_In() { masterId = masterId, uniqueKeyId = headerId, userexit_doc = sql } });
            }
        }
    }
}
