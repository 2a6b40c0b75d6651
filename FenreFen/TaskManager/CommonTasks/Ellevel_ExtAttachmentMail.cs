/*
 * Runs the task's list query against the task's own database and, only when it returns rows,
 * passes the config and the Stream held in config.Parameter to Task_GenericSendMail. It then
 * writes a success log entry. Any exception is caught and logged as an error instead of being
 * rethrown. GetAttachment is a separate helper that turns a DataTable into an Excel workbook held
 * in a rewound in-memory stream.
 */
using FenreFen.EmailManager.Tasks;
using FenreFen.Helpers;
using static FenreFen.Helpers.Enums;
using FenreFen.LogModels;
using FenreFen.TaskManager.Models;
using FenreFen.WMRepositories;
using OfficeOpenXml;
using System;
using System.Data;
using System.IO;

namespace FenreFen.TaskManager.CommonTasks
{
    public class Ellevel_ExtAttachmentMail : ITaskMaster
    {
        /// <summary>
        /// Writes to ConnectionStrings.LogConn, not to config.connStr, so logging does not depend
        /// on the task's target database.
        /// </summary>
        public LogManager logManager = new LogManager(ConnectionStrings.LogConn);

        public void Run(TaskConfigModel config)
        {
            try
            {
                var repo = new GENERICRepository(config.connStr);
                if (logManager == null) throw new Exception("Log Manager is null.");
                if (repo == null) throw new Exception("Generic Repository is null.");

                if (string.IsNullOrEmpty(config.sql_list)) throw new Exception("SQL List boş geçilemez..");
                DataTable dt = repo.QueryDT(config.sql_list); // get list for send mail
                // An empty result ends the run without sending mail and without a success log
                // entry.
                if (dt.Rows.Count == 0) return;

                Task_GenericSendMail taskmail = new Task_GenericSendMail();
                // The `as` cast yields null when Parameter holds anything other than a Stream, so
                // no exception is raised here for a wrong type.
                taskmail.Send(config, "", config.Parameter as Stream);

                logManager.addLogSimple(new LogSimpleModel()
                {
                    sistem = EllevelSystems.Ellevel_INTEGRATION,
                    program = this.GetType().Name,
                    operasyon = config.conf_name,
                    message = LogType.Success.ToString(),
                    isError = false,
                    log_type = LogType.Success,
                    firm_id = config.firm_id,
                    user_id = config.user_id,
                    saveInfoDoc = config.saveInfoDoc
                });
            }
            catch (Exception ex)
            {
                // Every failure ends here, so Run always returns normally, and
                // TaskManagerBase.ProjectRun records 'Success' for this task even after an error.
                logManager.addLogSimple(new LogSimpleModel()
                {
                    sistem = EllevelSystems.Ellevel_INTEGRATION,
                    program = this.GetType().Name,
                    operasyon = config.conf_name,
                    message = ex.Message,
                    isError = true,
                    log_type = LogType.Error,
                    firm_id = config.firm_id,
                    user_id = config.user_id,
                    saveInfoDoc = config.saveInfoDoc
                });
            }
        }

        /// <summary>
        /// The returned MemoryStream is not disposed here, so the caller owns it and must dispose
        /// it.
        /// </summary>
        public static Stream GetAttachment(DataTable dataTable)
        {
            Stream stream = new MemoryStream();
            {
                using (var package = new ExcelPackage(stream))
                {
                    var sheet = package.Workbook.Worksheets.Add("Ellevel_Log");
                    sheet.Cells.LoadFromDataTable(dataTable, true, OfficeOpenXml.Table.TableStyles.Medium2);
                    var dataColumns = dataTable.Columns;

                    // Excel columns are 1-based and DataColumnCollection is 0-based, so i runs
                    // 1..Count and reads column i-1; with 3 columns, i = 1, 2, 3 reads columns 0,
                    // 1, 2.
                    var _loopTo = dataColumns.Count;
                    int i = 1;
                    while (i <= _loopTo)
                    {
                        var item = dataColumns[i - 1];
                        {
                            if (item.DataType == typeof(DateTime))
                            {
                                sheet.Column(i).Style.Numberformat.Format = "dd/MM/yyyy hh:mm:ss";
                            }
                        }
                        i += 1;
                    }
                    sheet.Cells[sheet.Dimension.Address].AutoFitColumns(); // ExceleSütunları Boyutlandır
                    package.Save();
                }
            }

            // Save leaves the position at the end of the written bytes, so it is reset to 0 for
            // the reader.
            stream.Position = 0;
            return stream;
        }
    }
}
