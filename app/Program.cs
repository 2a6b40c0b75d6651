using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using FenreFen.Helpers;
using FenreFen.TaskManager;
using FenreFen.TaskManager.Models;
using FenreFen.TaskManager.Repositories;

namespace WarehouseIntegration
{
    /// <summary>
    /// The start of the program: `serve` opens the SOAP services and the token endpoint, `tasks` runs a
    /// project's scheduled tasks.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] != "serve" && args[0] != "tasks"))
            {
                Console.WriteLine("usage: WarehouseIntegration.exe serve | tasks <projectId> [async]");
                return 1;
            }
            var entConn = new ConnectionModel().getENTLogDbConn();
            Databases.CreateMissing();
            return args[0] == "serve" ? Serve(entConn) : RunTasks(entConn, args);
        }

        static int Serve(string entConn)
        {
            RalraTec.Helpers.Common.LogConnStr = entConn;
            RalraTec.Helpers.Common.licenceLogRep = new FenreFen.Lisans.Repositories.LicenceLogRepository(entConn);
            RalraTec.Helpers.Common.licenceLogRep.getConnection(); // the provider logs its refusals while this connection is there
            var tokenUrl = System.Configuration.ConfigurationManager.AppSettings["TokenEndpointUrl"];
            Microsoft.Owin.Hosting.WebApp.Start(tokenUrl, new RalraTec.App_Start.Startup().Configuration);
            Console.WriteLine("Token endpoint: " + tokenUrl + "token");
            foreach (var service in new[] { typeof(CyriTor.EllevelServicePoolSAP), typeof(MiraTix.SAP.EllevelServicePoolEXTSAP) })
            {
                var host = new ServiceHost(service);
                host.Description.Behaviors.Add(new RequestCopy());
                host.Open();
                foreach (var endpoint in host.Description.Endpoints) Console.WriteLine("SOAP " + endpoint.Address);
            }
            new ManualResetEvent(false).WaitOne(); // serves until the process is killed
            return 0;
        }

        /// <summary>
        /// `tasks <projectId>` runs the project's ITaskMaster classes; `tasks <projectId> async` its
        /// ITaskMasterAsync classes, in parallel when the project's settings say paralel_run.
        /// </summary>
        static int RunTasks(string entConn, string[] args)
        {
            long projectId = long.Parse(args[1]);
            ConnectionStrings.LogConn = entConn;
            ProjectSettings.settings = new TaskProjectRepository(entConn).getProjectSettings(projectId) ?? new TaskSettings();
            if (args.Length > 2 && args[2] == "async")
                Task.WaitAll(new TaskManagerBaseAsync(entConn, projectId).JobExecuteAsync(ProjectSettings.settings.paralel_run == true).Result);
            else
                new TaskManagerBase(entConn, projectId).JobExecute();
            return 0;
        }
    }
}
