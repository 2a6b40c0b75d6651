/*
 * Runs the scheduled jobs of one project. JobExecuteAsync loads the active project with the
 * configured id, finds the service user's database connection, and hands the project to either a
 * sequential runner or a parallel runner. Each runner loads the project's active task masters and
 * builds a TaskConfigModel for each one from its config, ignore texts and project data. It then
 * uses sch_type and sch_lastrun to decide whether the task is due. Due tasks are resolved by class
 * name through getTaskClass and run via TaskRunAsync, and each run or failure is recorded in
 * tbl_task_master. Anlık tasks are started but not awaited, and their Task objects are returned to
 * the caller.
 */
using FenreFen.Helpers;
using static FenreFen.Helpers.Enums;
using FenreFen.LogModels;
using FenreFen.LogRepositories;
using FenreFen.LogRepositoriesIN;
using FenreFen.TaskManager.Models;
using FenreFen.TaskManager.Repositories;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace FenreFen.TaskManager
{
    /// <summary>
    /// Base class for task managers that execute tasks based on a schedule.
    /// </summary>
    public class TaskManagerBaseAsync
    {
        /// <summary>
        /// Shared by both runners, including the concurrent parallel bodies, to detect and decrypt
        /// the service user's connection string.
        /// </summary>
        Crypto crypt = new Crypto();
        /// <summary>
        /// Connection string of the task-manager and log database; every repository and
        /// LogManagerAsync here opens with it, while the tasks themselves receive the service
        /// user's connection string instead.
        /// </summary>
        string connStr = "";
        long projectID = 0;
        /// <summary>
        /// Copied unchanged into every TaskConfigModel as Parameter; may be null.
        /// </summary>
        object parameter = null;


        /// <summary>
        /// Only stores the values; no database work happens until JobExecuteAsync is called.
        /// </summary>
        public TaskManagerBaseAsync(String logConnString, long projectId, object Parameter = null)
        {
            connStr = logConnString;
            projectID = projectId;
            parameter = Parameter;
        }

        /// <summary>
        /// Executing schedule type tasks 
        /// Anlık, Günlük, Periyodik tasks
        /// </summary>
        /// <param name="ParalelRun"></param>
        public async Task<Task[]> JobExecuteAsync(bool ParalelRun = false)
        {
            // Collects only the Anlık tasks that were started but not awaited; Günlük and
            // Periyodik runs have already finished by the time a runner returns.
            List<Task> TaskList = new List<Task>();
            LogManagerAsync logManager = new LogManagerAsync(connStr);
            try
            {
                TaskProjectRepository taskProjectRep = new TaskProjectRepository(connStr);
                LogConnectionRepository_In connRep = new LogConnectionRepository_In(connStr);

                // GetAll loads all projects and filters them in memory; an unknown or inactive
                // projectID leaves the list empty, and the method returns an empty array.
                List<TaskProjectModel> projectList = taskProjectRep.GetAll().Where(x => x.Id == projectID && x.isActive).ToList();
                foreach (TaskProjectModel project in projectList)
                {
                    LogConnectionModel_In conn = connRep.GetAll().Where(x => x.UserId == project.service_user).FirstOrDefault();
                    // This throw is caught below, so a missing connection is logged and the method
                    // returns the tasks already gathered, skipping any remaining projects.
                    if (conn == null) throw new Exception(String.Format("{0} Project {1} id li Servis User için DBConn bulunamadı", project.project_name, project.service_user));

                    if (ParalelRun)
                    {
                        var tList = await ProjectRunAsyncOnParallel(conn, project);
                        TaskList.AddRange(tList);
                    }
                    else
                    {
                        var tList = await ProjectRunAsync(conn, project);
                        TaskList.AddRange(tList);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Errors at this level are logged under the name "RunProject" instead of a task
                // name.
                await logManager.addLogSimpleAsync(EllevelSystems.Ellevel_INTEGRATION, "TaskManager", "RunProject", ex.Message, true, LogType.Error);

            }
            // The caller must await these tasks to see when Anlık runs complete or whether they
            // failed.
            return TaskList.ToArray();

        }


        public async Task<List<Task>> ProjectRunAsyncOnParallel(LogConnectionModel_In dbConn, TaskProjectModel Project)
        {
            List<Task> TaskList = new List<Task>();
            TaskMasterRepository taskMasterRep = new TaskMasterRepository(connStr);
            // The calisma_sira order does not hold here, because Parallel.ForEach may process the
            // task masters concurrently and in any order.
            List<TaskMasterModel> taskMasterList = taskMasterRep.GetAll().Where(x => x.project_id == Project.Id && x.isActive).OrderBy(x => x.calisma_sira).ThenBy(x => x.Id).ToList();

            // Each body blocks with Wait, so ForEach returns only after every due Günlük or
            // Periyodik task has finished; the method contains no await and so completes before it
            // returns.
            Parallel.ForEach(taskMasterList, TaskMaster =>
                ProcessTaskOnParallel(TaskMaster, dbConn, Project, TaskList).Wait());
            return TaskList;

        }

        /// <summary>
        /// Executing schedule type tasks 
        /// Anlık, Günlük, Periyodik tasks
        /// </summary>
        public async Task<List<Task>> ProjectRunAsync(LogConnectionModel_In dbConn, TaskProjectModel Project)
        {
            List<Task> TaskList = new List<Task>();
            LogManagerAsync logManager = new LogManagerAsync(connStr);
            TaskMasterRepository taskMasterRep = new TaskMasterRepository(connStr);
            TaskConfigRepository taskConfigRep = new TaskConfigRepository(connStr);
            TaskIgnoreTxtRepository taskIgnoreTxtRep = new TaskIgnoreTxtRepository(connStr);
            // Tasks run one after another in calisma_sira order, with ties broken by Id.
            List<TaskMasterModel> taskMasterList = taskMasterRep.GetAll().Where(x => x.project_id == Project.Id && x.isActive).OrderBy(x => x.calisma_sira).ThenBy(x => x.Id).ToList();
            foreach (TaskMasterModel taskMaster in taskMasterList)
            {
                try
                {
                    TaskConfigModel taskConfig = taskConfigRep.Find(new TaskConfigModel { task_id = taskMaster.Id }).FirstOrDefault();
                    taskConfig = taskConfigRep.DecodeTaskConfig(taskConfig);

                    //conn string
                    if (crypt.checkIsEncrypted(dbConn.ConnectionString))
                    {
                        // Decrypts in place on the shared dbConn, so later task masters in this
                        // loop see the plain string and skip this branch.
                        dbConn.ConnectionString = crypt.DecryptString(dbConn.ConnectionString);
                    }
                    taskConfig.connStr = dbConn.ConnectionString;
                    taskConfig.user_id = Project.service_user;
                    taskConfig.firm_id = Project.firm_id;
                    taskConfig.Parameter = parameter;
                    taskConfig.errorLogPeriod = taskMaster.sch_logPeriod;
                    // Ignore texts are loaded per task master and attached to the config.
                    taskConfig.ignoreTexts = taskIgnoreTxtRep.getErrorIgnoreTexts(taskMaster.Id);
                    taskConfig.ignoreTextModels = taskIgnoreTxtRep.getErrorIgnoreTextModels(taskMaster.Id);

                    if (taskMaster.sch_type == SceduleTypes.Anlık.ToString())
                    {
                        // Started without await and marked Success at once; because TaskRunAsync
                        // is async, even a missing class only shows up when the returned Task is
                        // awaited, not in the catch below.
                        TaskList.Add(TaskRunAsync(taskMaster, taskConfig));
                        taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));

                    }
                    if (taskMaster.sch_type == SceduleTypes.Günlük.ToString())
                    {
                        DateTime dateNow = DateTime.Now;
                        // dateDst always carries today's date, so the check dateDst.Date >
                        // sch_lastrun.Date means the last run happened before today.
                        DateTime dateDst = new DateTime(dateNow.Year, dateNow.Month, dateNow.Day, taskMaster.sch_attime.Hours, taskMaster.sch_attime.Minutes, taskMaster.sch_attime.Seconds);

                        TimeSpan schTime = new TimeSpan(taskMaster.sch_attime.Hours, taskMaster.sch_attime.Minutes, taskMaster.sch_attime.Seconds);
                        TimeSpan timeNow = new TimeSpan(dateNow.Hour, dateNow.Minute, dateNow.Second);
                        // Example: with sch_attime 02:00, a last run yesterday at 02:05 and a
                        // current time of 03:00, the task runs; at 01:30 it waits. Both
                        // comparisons are strict and use whole seconds, and a task that already
                        // ran today is skipped at any time.
                        if ((taskMaster.sch_lastrun == null && timeNow > schTime) ||
                            (taskMaster.sch_lastrun != null && dateDst.Date > taskMaster.sch_lastrun.Value.Date && timeNow > schTime))
                        {
                            await TaskRunAsync(taskMaster, taskConfig);
                            taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));
                        }
                        else Console.WriteLine("Task Çalışma Periyodu dolmadı.");
                    }
                    if (taskMaster.sch_type == SceduleTypes.Periyodik.ToString())
                    {
                        DateTime dateNow = DateTime.Now;

                        // Example: with sch_period 30 and a last run at 10:00, the task runs at
                        // 10:31 because 31 > 30; at 10:20 it prints 10 minutes left. A null
                        // sch_lastrun runs immediately.
                        if ((taskMaster.sch_lastrun != null && dateNow.Subtract(taskMaster.sch_lastrun ?? dateNow).TotalMinutes > taskMaster.sch_period) || 
                            (taskMaster.sch_lastrun == null))
                        {
                            await TaskRunAsync(taskMaster, taskConfig);
                            taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));
                        }
                        else Console.WriteLine(String.Format("Task Çalışma Periyodu dolmadı. Kalan Süre = {0} dk", (taskMaster.sch_period - dateNow.Subtract(taskMaster.sch_lastrun ?? dateNow).TotalMinutes)));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Doubles single quotes so the message fits inside the SQL literal.
                    // sch_lastrun is set on failure too, so a Periyodik task waits a full period
                    // before retrying and a Günlük task is not retried the same day.
                    taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='{0}' where Id = {1}", (ex.Message ?? "").Replace("'", "''"), taskMaster.Id));
                    await logManager.addLogSimpleAsync(EllevelSystems.Ellevel_INTEGRATION, "TaskManager", taskMaster.task_name, ex.Message, true, LogType.Error, null, taskMaster.task_name);

                }
            }
            return TaskList;
        }


        /// <summary>
        /// Per-task body of the parallel runner, applying the same schedule rules as
        /// ProjectRunAsync but printing nothing for tasks that are not yet due.
        /// </summary>
        public async Task<List<Task>> ProcessTaskOnParallel(TaskMasterModel taskMaster, LogConnectionModel_In dbConn, TaskProjectModel Project, List<Task> TaskList)
        {
            LogManagerAsync logManager = new LogManagerAsync(connStr);
            TaskMasterRepository taskMasterRep = new TaskMasterRepository(connStr);
            TaskConfigRepository taskConfigRep = new TaskConfigRepository(connStr);
            TaskIgnoreTxtRepository taskIgnoreTxtRep = new TaskIgnoreTxtRepository(connStr);
            try
            {
                TaskConfigModel taskConfig = taskConfigRep.Find(new TaskConfigModel { task_id = taskMaster.Id }).FirstOrDefault();
                taskConfig = taskConfigRep.DecodeTaskConfig(taskConfig);

                // Decrypted into the config only: dbConn is shared by the parallel bodies.
                taskConfig.connStr = crypt.checkIsEncrypted(dbConn.ConnectionString) ? crypt.DecryptString(dbConn.ConnectionString) : dbConn.ConnectionString;
                taskConfig.user_id = Project.service_user;
                taskConfig.firm_id = Project.firm_id;
                taskConfig.Parameter = parameter;
                taskConfig.errorLogPeriod = taskMaster.sch_logPeriod;
                taskConfig.ignoreTexts = taskIgnoreTxtRep.getErrorIgnoreTexts(taskMaster.Id);
                taskConfig.ignoreTextModels = taskIgnoreTxtRep.getErrorIgnoreTextModels(taskMaster.Id);

                if (taskMaster.sch_type == SceduleTypes.Anlık.ToString())
                {
                    Task runTask = TaskRunAsync(taskMaster, taskConfig);
                    // Locked because concurrent ForEach bodies add to the same List, and List is
                    // not thread-safe.
                    lock (TaskList)
                    {
                        TaskList.Add(runTask);
                    }
                    taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));

                }
                if (taskMaster.sch_type == SceduleTypes.Günlük.ToString())
                {
                    DateTime dateNow = DateTime.Now;
                    DateTime dateDst = new DateTime(dateNow.Year, dateNow.Month, dateNow.Day, taskMaster.sch_attime.Hours, taskMaster.sch_attime.Minutes, taskMaster.sch_attime.Seconds);

                    TimeSpan schTime = new TimeSpan(taskMaster.sch_attime.Hours, taskMaster.sch_attime.Minutes, taskMaster.sch_attime.Seconds);
                    TimeSpan timeNow = new TimeSpan(dateNow.Hour, dateNow.Minute, dateNow.Second);
                    if ((taskMaster.sch_lastrun == null && timeNow > schTime) ||
                        (taskMaster.sch_lastrun != null && dateDst.Date > taskMaster.sch_lastrun.Value.Date && timeNow > schTime))
                    {
                        await TaskRunAsync(taskMaster, taskConfig);
                        taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));
                    }
                }
                if (taskMaster.sch_type == SceduleTypes.Periyodik.ToString())
                {
                    DateTime dateNow = DateTime.Now;

                    if ((taskMaster.sch_lastrun != null && dateNow.Subtract(taskMaster.sch_lastrun ?? dateNow).TotalMinutes > taskMaster.sch_period) ||
                        (taskMaster.sch_lastrun == null))
                    {
                        await TaskRunAsync(taskMaster, taskConfig);
                        taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {0}", taskMaster.Id));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                taskMasterRep.Execute(string.Format("update tbl_task_master set sch_lastrun=getdate(),sch_last_result='{0}' where Id = {1}", (ex.Message ?? "").Replace("'", "''"), taskMaster.Id));
                // Failures are logged here and not rethrown, so the Wait in
                // ProjectRunAsyncOnParallel normally completes for every task master.
                await logManager.addLogSimpleAsync(EllevelSystems.Ellevel_INTEGRATION, "TaskManager", taskMaster.task_name, ex.Message, true, LogType.Error, null, taskMaster.task_name);

            }
            // ProjectRunAsyncOnParallel discards this return value and reads the shared list
            // instead.
            return TaskList;
        }


        /// <summary>
        /// Executes a specific task, if possible.
        /// </summary>
        /// <param name="taskMaster">The task master object containing task details.</param>
        /// <param name="taskConfig">The task configuration object.</param>
        /// <returns>None.</returns>
        /// <exception cref="Exception">Thrown when the task class is not found.</exception>
        public async Task TaskRunAsync(TaskMasterModel taskMaster, TaskConfigModel taskConfig)
        {
            // getTaskClass throws itself when no type has the name; null here means a type was
            // found but does not implement ITaskMasterAsync.
            ITaskMasterAsync task = getTaskClass(taskMaster.task_type);
            if (task == null) throw new Exception(taskMaster.task_type + " Task Class Bulunamadı");

            // Copies saveInfoDoc from the task master onto the config before the run.
            taskConfig.saveInfoDoc = taskMaster.saveInfoDoc;

            await task.RunAsync(taskConfig);

        }


        /// <summary>
        /// Retrieves an instance of a task class based on its name.
        /// </summary>
        /// <param name="ClassName">The name of the task class to retrieve.</param>
        /// <returns>An instance of the task class.</returns>
        /// <exception cref="Exception">Thrown when the task class is not found.</exception>
        public ITaskMasterAsync getTaskClass(string ClassName)
        {

            // Loads the entry assembly from its file path, so task classes must live in the host
            // executable's own assembly.
            var dllPath = Assembly.GetEntryAssembly().Location;
            Assembly entryAssembly = Assembly.LoadFrom(dllPath);

            // Matches on the simple type name only, ignoring namespaces; when several types share
            // the name, the first one from GetTypes is used.
            if (entryAssembly.GetTypes().Where(x => x.Name == ClassName).Count() == 0) throw new Exception(ClassName + " Class bulunamadı ");
            Type taskType = entryAssembly.GetTypes().Where(x => x.Name == ClassName).First();
            // Requires a public parameterless constructor; a new instance is created for every
            // run.
            return Activator.CreateInstance(taskType) as ITaskMasterAsync;


        }




        /// <summary>
        /// Enumeration of schedule types.
        /// </summary>
        public enum SceduleTypes
        {
            /// <summary>
            /// Member names are compared with sch_type through ToString, so renaming a member stops
            /// it matching the stored rows.
            /// </summary>
            Anlık,
            Günlük,
            Periyodik,
        }

    }






}
