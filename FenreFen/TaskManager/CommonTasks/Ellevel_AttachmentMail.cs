/*
 * Runs a configured query and mails the result as an Excel attachment. Run executes
 * config.sql_list on config.connStr and stops when no rows come back. Otherwise it builds an xlsx
 * stream with GetAttachment and hands it to Task_GenericSendMail with an empty body text. Both
 * success and failure are logged through logManager, and exceptions are caught here rather than
 * passed to the caller.
 */
using FenreFen.EmailManager.Tasks;
using FenreFen.Helpers;
using FenreFen.LogModels;
using FenreFen.TaskManager.Models;
using FenreFen.WMRepositories;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace FenreFen.TaskManager.CommonTasks
{
    public class Ellevel_AttachmentMail : ITaskMaster
    {
        public LogManager logManager = new LogManager(ConnectionStrings.LogConn);
        public void Run(TaskConfigModel config)
        {
            try
            {
                var genericRep = new GENERICRepository(config.connStr);
                if (logManager == null)
                    throw new Exception("Log Manager is null.");

                if (genericRep == null)
                    throw new Exception("Generic Repository is null.");

                // An empty query is a configuration error: this throw lands in the catch below and
                // is logged as an error entry.
                if (string.IsNullOrEmpty(config.sql_list))
                    throw new Exception("SQL List boş geçilemez..");

                DataTable dt = genericRep.QueryDT(config.sql_list);
                // No rows means no mail and no log entry at all, neither success nor error.
                if (dt.Rows.Count == 0)
                    return;
                Stream ms = null;
                if (dt.Rows.Count > 0)
                {
                    ms = GetAttachment(dt);
                }
                Task_GenericSendMail mailSender = new Task_GenericSendMail();
                mailSender.Send(config, "", ms);
                logManager.addLogSimple(new LogSimpleModel()
                {
                    sistem = Helpers.Enums.EllevelSystems.Ellevel_INTEGRATION,
                    program = this.GetType().Name,
                    operasyon = config.conf_name,
                    message = Helpers.Enums.LogType.Success.ToString(),
                    isError = false,
                    log_type = Helpers.Enums.LogType.Success,
                    firm_id = config.firm_id,
                    user_id = config.user_id,
                    saveInfoDoc = config.saveInfoDoc

                });
            }
            catch (Exception exc)
            {
                // Only exc.Message is logged, and the caller of Run never sees the exception.
                logManager.addLogSimple(new LogSimpleModel()
                {
                    sistem = Helpers.Enums.EllevelSystems.Ellevel_INTEGRATION,
                    program = this.GetType().Name,
                    operasyon = config.conf_name,
                    message = exc.Message,
                    isError = true,
                    log_type = Helpers.Enums.LogType.Error,
                    firm_id = config.firm_id,
                    user_id = config.user_id,
                    saveInfoDoc = config.saveInfoDoc

                });
            }
        }

        /// <summary>
        /// Builds an in-memory workbook with one sheet, styled as a table: the first row holds the
        /// column names and the following rows hold the data.
        /// </summary>
        public static Stream GetAttachment(DataTable dataTable)
        {
            MemoryStream stream = new MemoryStream();
            using (var package = new ExcelPackage(stream))
            {
                var workSheet = package.Workbook.Worksheets.Add("Ellevel_Log");
                workSheet.Cells.LoadFromDataTable(dataTable, true, OfficeOpenXml.Table.TableStyles.Medium2);

                // Sheet columns are 1-based and start at A, so DataTable column i maps to sheet
                // column i+1. With columns Id, Created (DateTime) and Name, only sheet column 2
                // gets the date format.
                var columnNumber = 1;
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(DateTime))
                    {
                        workSheet.Column(columnNumber).Style.Numberformat.Format = "dd/MM/yyyy hh:mm:ss";
                    }
                    columnNumber++;
                }

                workSheet.Cells[workSheet.Dimension.Address].AutoFitColumns();
                package.Save();
            }
            // The stream is rewound after saving so the mail sender reads the workbook from its
            // start. The stream is not disposed here.
            stream.Position = 0;
            return stream;
        }
    }
}
