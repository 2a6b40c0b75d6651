/*
 * Runs the program's `tasks` verb against the test databases, then checks the mails caught by an
 * in-process SMTP sink and the result columns the program writes back to each task row. Each test
 * builds a project with Project (service user, encrypted WMS connection, encrypted settings,
 * sender mail aimed at the sink's port), adds tasks with AddTask, calls Run and inspects
 * smtp.Mails and TaskMasterRepository. The constructor inserts one ENT004 row under a random SKU,
 * so queries filtered on that SKU see only this test's row. Attachment cuts the base64 attachment
 * out of a caught message so EPPlus can open it, and Dispose stops the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using FenreFen.EmailManager;
using FenreFen.Helpers;
using FenreFen.LogModels;
using FenreFen.LogRepositoriesIN;
using FenreFen.TaskManager.Models;
using FenreFen.TaskManager.Repositories;
using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using FenreFen.WMRepositories;
using OfficeOpenXml;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>The executable's `tasks` verb on the test databases, mailing to an SMTP sink on 127.0.0.1.</summary>
    public class TaskRunTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own sink, port and Mails
        /// list.
        /// </summary>
        readonly SmtpSink smtp = new SmtpSink();
        readonly string ent = TestDatabase.Ent;
        /// <summary>
        /// Eight hex characters of a fresh Guid keep this test's ENT004 row, user name, project
        /// name and task names apart from other tests' rows in the shared databases.
        /// </summary>
        readonly string sku = "SKU-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TaskRunTests()
        {
            // The tests' queries select this row by sku, and 'Vida' is the S04KTAN value they
            // later look for in the sheet and the mail body.
            new GENERICRepository(TestDatabase.Wms).Execute("insert into ENT004 (S04SKOD, S04KTAN) values (@sku, 'Vida')", new { sku });
        }

        public void Dispose() => smtp.Dispose();

        [Fact]
        public void Tasks_MailsTheQueryRowsAsXlsx()
        {
            var project = Project();
            // Passing body stores a message body row, which the mail text must then contain.
            var task = AddTask(project, 1, "Ellevel_AttachmentMail", "Anlık", $"select S04SKOD, S04KTAN from ENT004 where S04SKOD = '{sku}'", body: "Gunluk stok listesi");

            Run(project);

            var mail = Assert.Single(smtp.Mails);
            Assert.Contains("To: ops@example.com", mail);
            Assert.Contains("Subject: Mail " + task.Id, mail);
            Assert.Contains("Gunluk stok listesi", mail);
            using (var xlsx = new ExcelPackage(new MemoryStream(Attachment(mail))))
            {
                // Row 1 holds the column names and row 2 the single selected row, so [1,2] is the
                // header "S04KTAN" and [2,1] is the SKU.
                var sheet = xlsx.Workbook.Worksheets["Ellevel_Log"];
                Assert.Equal("S04KTAN", sheet.Cells[1, 2].Text);
                Assert.Equal(sku, sheet.Cells[2, 1].Text);
                Assert.Equal("Vida", sheet.Cells[2, 2].Text);
            }
            var row = new TaskMasterRepository(ent).Get(task.Id);
            Assert.Equal("Success", row.sch_last_result);
            // Only the date is compared, because the stored time is the moment of the run.
            Assert.Equal(DateTime.Today, row.sch_lastrun.Value.Date);
        }

        [Fact]
        public void Tasks_FailingTaskIsRecordedAndTheNextRuns()
        {
            var project = Project();
            // With encode false the SQL is stored as plain text, so the program can't read the
            // config and records an error starting with the asserted text as the task's last
            // result.
            var broken = AddTask(project, 1, "Ellevel_AttachmentMail", "Anlık", "select * from ENT004", encode: false);
            // This one passes the config check and fails only when its query runs against a
            // missing table.
            var badSql = AddTask(project, 2, "Ellevel_AttachmentMail", "Anlık", "select * from NO_SUCH_TABLE");
            // Ordered after both failures; its mail and Success show that earlier failures don't
            // stop the run.
            var good = AddTask(project, 3, "Ellevel_AttachmentMail", "Anlık", $"select S04SKOD from ENT004 where S04SKOD = '{sku}'");

            Run(project);

            var master = new TaskMasterRepository(ent);
            Assert.StartsWith("Kaynak text bozuk yada Encrypt edilmemiş", master.Get(broken.Id).sch_last_result);
            Assert.Contains("Subject: Mail " + good.Id, Assert.Single(smtp.Mails));
            Assert.Equal("Success", master.Get(good.Id).sch_last_result);
            // Both failures are logged: the manager's under the task's name, the task's own under its config name.
            var errors = new GENERICRepository(ent).QueryGeneric<string>(
                "select m.operasyon from tbl_log_send_master m inner join tbl_log_send_response r on r.logmasterId = m.Id where r.isError = 1 and m.operasyon in (@a, @b)",
                new { a = broken.task_name, b = "conf " + badSql.Id }).ToList();
            // Exactly two error rows are expected; "conf …" sorts before "task …", which fixes the
            // order of the expected array.
            Assert.Equal(new[] { "conf " + badSql.Id, broken.task_name }, errors.OrderBy(x => x));
        }

        [Fact]
        public void Tasks_DailyTaskRunsOncePerDay()
        {
            var project = Project();
            var sql = $"select S04SKOD from ENT004 where S04SKOD = '{sku}'";
            // A daily task whose last run is today must be skipped, while the one last run
            // yesterday is due.
            var ranToday = AddTask(project, 1, "Ellevel_AttachmentMail", "Günlük", sql, lastRun: DateTime.Now);
            var ranYesterday = AddTask(project, 2, "Ellevel_AttachmentMail", "Günlük", sql, lastRun: DateTime.Now.AddDays(-1));

            Run(project);

            Assert.Contains("Subject: Mail " + ranYesterday.Id, Assert.Single(smtp.Mails));
            var master = new TaskMasterRepository(ent);
            // A null result shows the skipped task's row was not written at all.
            Assert.Null(master.Get(ranToday.Id).sch_last_result);
            Assert.Equal("Success", master.Get(ranYesterday.Id).sch_last_result);
        }

        [Fact]
        public void TasksAsync_MailsTheRowsAndTheDetailTable()
        {
            // The project's encrypted settings ask for the parallel form.
            var project = Project("{\"paralel_run\": true}");
            var sql = $"select S04SKOD, S04KTAN from ENT004 where S04SKOD = '{sku}'";
            // The detail query is the same as the list query, so the mail's detail table holds the
            // 'Vida' cell asserted below.
            var task = AddTask(project, 1, "Ellevel_AttachmentMailAsync", "Periyodik", sql, detail: sql);

            // The "async" option is passed to the verb alongside the project id.
            Run(project, "async");

            var mail = Assert.Single(smtp.Mails);
            Assert.Contains("<td id='datacol'>Vida</td>", mail);
            using (var xlsx = new ExcelPackage(new MemoryStream(Attachment(mail))))
                Assert.Equal(sku, xlsx.Workbook.Worksheets["Ellevel_Log"].Cells[2, 1].Text);
            Assert.Equal("Success", new TaskMasterRepository(ent).Get(task.Id).sch_last_result);
        }

        /// <summary>A project whose service user's connection is the WMS database, mailing through the sink.</summary>
        long Project(string settings = null)
        {
            // The steps are ordered by the ids they return: the user id feeds the connection and
            // the project, and the project id feeds the sender mail.
            var crypto = new Crypto();
            var user = new ServiceUserRepository(ent).Add(new ServiceUserModel { username = "task" + sku, isServisUser = true, statu = true });
            // The WMS connection string is stored encrypted, so the service user's queries run
            // against the WMS database that holds the inserted row.
            new LogConnectionRepository_In(ent).Add(new LogConnectionModel_In { UserId = user, ConnectionString = crypto.EncryptString(TestDatabase.Wms), status = true });
            var project = new TaskProjectRepository(ent).Add(new TaskProjectModel { project_name = "Test " + sku, firm_id = 1, service_user = user, isActive = true, settings = crypto.EncryptString(settings) });
            // Host and port send every mail from this project to the sink.
            new SenderMailRepository(ent).Add(new SenderMailModel { project_id = project, host = "127.0.0.1", port = smtp.Port, mail = "wms@example.com", display_name = "WMS" });
            return project;
        }

        /// <summary>A task with its config (the SQL encrypted as the program stores it) and its mail definition.</summary>
        TaskMasterModel AddTask(long project, int order, string type, string schedule, string sql, DateTime? lastRun = null, string detail = null, string body = null, bool encode = true)
        {
            // The name joins sku and order, so two tasks in one test never share a name.
            var task = new TaskMasterModel { task_name = "task " + sku + order, task_type = type, isActive = true, sch_type = schedule, sch_period = 5, project_id = project, calisma_sira = order, sch_lastrun = lastRun };
            new TaskMasterRepository(ent).Add(task);
            var configs = new TaskConfigRepository(ent);
            var config = new TaskConfigModel { task_id = task.Id, conf_name = "conf " + task.Id, sql_list = sql, sql_detail = detail };
            // EncodeTaskConfig is skipped only for the test that needs an unreadable config.
            configs.Add(encode ? configs.EncodeTaskConfig(config) : config);
            // The mail definition supplies the recipient and the "Mail <task id>" subject the
            // tests match on.
            var mail = new MailMessageRepository(ent).Add(new MailMessageModel { Task_Id = task.Id, MessageType = Enums.LogType.Success, Subject = "Mail " + task.Id, To = "ops@example.com" });
            if (body != null) new MailMessageBodyRepository(ent).Add(new MailMessageBodyModel { Mail_Id = mail, Message_body = body });
            return task;
        }

        static void Run(long project, string option = "")
        {
            using (var p = ServeFixture.Start("tasks", project.ToString(), option))
            {
                // Standard output is read to the end before waiting, so the child can't block on a
                // full output pipe while this side waits for it to exit.
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // The child's output becomes the failure message when the exit code is not 0.
                Assert.True(p.ExitCode == 0, output);
            }
        }

        /// <summary>The base64 body of the mail's attachment part.</summary>
        static byte[] Attachment(string mail)
        {
            // The sink joins lines with "\n", so "\n\n" is the blank line after the part's
            // headers; the base64 text runs from there to the next blank line.
            var part = mail.Substring(mail.IndexOf("content-disposition: attachment", StringComparison.OrdinalIgnoreCase));
            part = part.Substring(part.IndexOf("\n\n") + 2);
            return Convert.FromBase64String(part.Substring(0, part.IndexOf("\n\n")));
        }

        /// <summary>Accepts SMTP sessions on a free port of 127.0.0.1 and keeps each message's DATA.</summary>
        sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS choose a free port, which Port reads back after Start.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Mails = new List<string>();
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public SmtpSink()
            {
                listener.Start();
                // Sessions are served one after another on a background task; listener.Stop makes
                // AcceptTcpClient throw SocketException, which ends the loop quietly.
                System.Threading.Tasks.Task.Run(() => { try { while (true) Session(listener.AcceptTcpClient()); } catch (SocketException) { } });
            }

            void Session(TcpClient client)
            {
                using (client)
                using (var reader = new StreamReader(client.GetStream()))
                using (var writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true })
                {
                    writer.WriteLine("220 sink");
                    // Every command other than DATA gets "250 ok", which is enough for a client to
                    // send one message.
                    for (var line = reader.ReadLine(); line != null && !line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase); line = reader.ReadLine())
                    {
                        if (!line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase)) { writer.WriteLine("250 ok"); continue; }
                        writer.WriteLine("354 go on");
                        var data = "";
                        // DATA ends at a line holding only "."; the lines before it are kept,
                        // joined with "\n".
                        for (var l = reader.ReadLine(); l != "."; l = reader.ReadLine()) data += l + "\n";
                        // The list is filled on the background thread while the test reads it on
                        // its own.
                        lock (Mails) Mails.Add(data);
                        writer.WriteLine("250 ok");
                    }
                    writer.WriteLine("221 bye");
                }
            }

            public void Dispose() => listener.Stop();
        }
    }
}
