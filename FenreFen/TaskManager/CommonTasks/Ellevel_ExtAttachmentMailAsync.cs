/*
 * Mails a stream that the caller has already prepared, instead of running a query. RunAsync checks
 * that config.sql_list is set, then passes config.Parameter as the attachment to
 * Task_GenericSendMail with an empty body, and logs success. Any exception is caught and logged as
 * an error. GetAttachment is the same DataTable-to-xlsx helper as in the other attachment tasks.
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
using System.Threading.Tasks;

namespace FenreFen.TaskManager.CommonTasks
{
    public class Ellevel_ExtAttachmentMailAsync : ITaskMasterAsync
    {
        private LogManagerAsync logManager = new LogManagerAsync(ConnectionStrings.LogConn);
        public virtual async Task RunAsync(TaskConfigModel config)
        {
            try
            {
                var genericRep = new GENERICRepositoryAsync(config.connStr);
                if (logManager == null)
                    throw new Exception("Log Manager is null.");

                if (genericRep == null)
                    throw new Exception("Generic Repository is null.");

                // sql_list must still be non-empty, even though this method never runs it. An
                // empty value stops the send and is logged as an error.
                if (string.IsNullOrEmpty(config.sql_list))
                    throw new Exception("SQL List boş geçilemez..");

                Task_GenericSendMail mailSender = new Task_GenericSendMail();
                // The as cast yields null when Parameter is null or is not a Stream, and that null
                // is passed on to Send unchanged.
                mailSender.Send(config, "", config.Parameter as Stream);
                await logManager.addLogSimpleAsync(new LogSimpleModel()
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
                await logManager.addLogSimpleAsync(new LogSimpleModel()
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
        /// Writes dataTable into a one-sheet xlsx in memory, with the header row first. DateTime
        /// columns get a date format chosen by their 1-based sheet position.
        /// </summary>
        public static Stream GetAttachment(DataTable dataTable)
        {
            MemoryStream stream = new MemoryStream();
            using (var package = new ExcelPackage(stream))
            {
                var workSheet = package.Workbook.Worksheets.Add("Ellevel_Log");
                workSheet.Cells.LoadFromDataTable(dataTable, true, OfficeOpenXml.Table.TableStyles.Medium2);

                var columnNumber = 1;
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(DateTime))
                    {
                        workSheet.Column(columnNumber).Style.Numberformat.Format = "dd/MM/yyyy hh:mm:ss";
                    }
                    columnNumber++;
                }

                // AutoFitColumns sizes each column over the used range that Dimension reports.
                workSheet.Cells[workSheet.Dimension.Address].AutoFitColumns();
                package.Save();
            }
            // Without this rewind, a reader would start at the end of the stream and see no data.
            stream.Position = 0;
            return stream;
        }
    }
}
