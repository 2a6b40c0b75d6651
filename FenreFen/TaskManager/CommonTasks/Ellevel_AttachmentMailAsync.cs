/*
 * Async version of the query-to-Excel mail task, which can also put an HTML table in the mail
 * body. RunAsync runs config.sql_list and returns without mailing or logging when the query yields
 * no rows. Otherwise it builds the xlsx attachment, and when config.sql_detail is set it also runs
 * that second query and renders the result with ConvertDataTableToHTML. Both the attachment and
 * the HTML go to Task_GenericSendMail, and the outcome is logged through logManager. Exceptions
 * from any step are caught and logged, not rethrown.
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
    public class Ellevel_AttachmentMailAsync : ITaskMasterAsync
    {
        private LogManagerAsync logManager = new LogManagerAsync(ConnectionStrings.LogConn);
        /// <summary>
        /// Because this method is virtual, a subclass can replace the whole run and still use the
        /// static helpers.
        /// </summary>
        public virtual async Task RunAsync(TaskConfigModel config)
        {
            try
            {
                var genericRep = new GENERICRepositoryAsync(config.connStr);
                if (logManager == null)
                    throw new Exception("Log Manager is null.");

                if (genericRep == null)
                    throw new Exception("Generic Repository is null.");

                if (string.IsNullOrEmpty(config.sql_list))
                    throw new Exception("SQL List boş geçilemez..");

                DataTable dt = await genericRep.QueryDTAsync(config.sql_list);

                // An empty result ends the run before sql_detail is queried, so no mail and no log
                // entry are produced.
                if (dt.Rows.Count == 0)
                    return;

                Stream ms = null;
                if (dt.Rows.Count > 0)
                {
                    ms = GetAttachment(dt);
                }

                String HtmlTable = "";
                // When sql_detail is null or empty, the body text stays an empty string.
                if (!String.IsNullOrEmpty(config.sql_detail))
                {
                    HtmlTable = await GetTableData(config);
                }

                Task_GenericSendMail mailSender = new Task_GenericSendMail();
                // Send is called without await; only the logging calls are awaited.
                mailSender.Send(config, HtmlTable, ms);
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
                // Failures from either query, from building the workbook or from Send all end
                // here, and only their message is logged.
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

                workSheet.Cells[workSheet.Dimension.Address].AutoFitColumns();
                package.Save();
            }
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Opens its own repository on the same connStr and runs sql_detail as a second, separate
        /// query.
        /// </summary>
        public static async Task<String> GetTableData(TaskConfigModel config)
        {
            var genericRep = new GENERICRepositoryAsync(config.connStr);
            DataTable resDT = await genericRep.QueryDTAsync(config.sql_detail.ToString());
            String res = ConvertDataTableToHTML(resDT);
            return res;
        }

        /// <summary>
        /// Builds the markup by joining strings: the style block, a centred div, one header row of
        /// column names, then one row for each DataRow using each cell's ToString() text. For
        /// columns A and B and a single row (1, x), the table gets one header row with cells A and
        /// B and one data row with cells 1 and x. A table with no rows gives a table with only the
        /// header row, and DBNull cells come out as empty text.
        /// </summary>
        public static string ConvertDataTableToHTML(DataTable dt)
        {
            string headHtml = @"<style>
                #datatable {                  
                    border: 1px solid;
                    width: 90%; 
					margin: 0 auto; 
					text-align: left;
                    tr:nth-child(even) { background-color:#dddddd; };
                }
                #dataheader {
                  text-align: left;
                  padding: 8px;
                  background-color: #dd3a3c;
                  color: white;
                  border: 1px solid black;
                  border-collapse: collapse;
                }
                tr:nth-child(even){background-color: #f2f2f2}    
                #datacol {
                    text-align: left;
                    padding: 8px;
                    border: 1px solid black;
                    border-collapse: collapse;
                }
                </style>";
            String html = headHtml + "<div style='text-align: center'>";

            html += "<table id='datatable'>";
            //add header row
            html += "<tr>";

            // Every header cell and every data cell repeats the same id, so the #dataheader and
            // #datacol style rules apply to each of them.
            for (int i = 0; i < dt.Columns.Count; i++)
                html += "<th id='dataheader'>" + dt.Columns[i].ColumnName + "</th>";
            html += "</tr>";
            //add rows
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                html += "<tr>";
                for (int j = 0; j < dt.Columns.Count; j++)
                    html += "<td id='datacol'>" + dt.Rows[i][j].ToString() + "</td>";
                html += "</tr>";
            }
            html += "</table></div>";
            return html;
        }
    }
}
