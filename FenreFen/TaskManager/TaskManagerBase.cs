/*
 * Runs one project's scheduled tasks. JobExecute loads the active project with projectID, finds
 * the connection row of its service user and calls ProjectRun. ProjectRun builds each active
 * task's config in run order, checks by sch_type whether the task is due, and calls TaskRun.
 * TaskRun finds the task class by name through reflection and calls its Run. After each run or
 * failure, ProjectRun writes sch_lastrun and sch_last_result back to tbl_task_master; one failing
 * task does not stop the others.
 */
using FenreFen.Helpers;
using static FenreFen.Helpers.Enums;
using FenreFen.TaskManager.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FenreFen.TaskManager.Repositories;
using FenreFen.LogRepositoriesIN;
using FenreFen.LogModels;

namespace FenreFen.TaskManager
{
    public class TaskManagerBase
    {
        Crypto crypt = new Crypto();

        /// <summary>
        /// Database holding the task tables, logs and connection rows; every repository here uses
        /// it, while tasks get their own connection string in config.connStr.
        /// </summary>
        string connStr = "";

        long projectID = 0;
        /// <summary>
        /// Handed unchanged to every task as config.Parameter.
        /// </summary>
        object parameter = null;

        /// <summary>
        /// Member names are compared as strings with sch_type, so renaming a member stops matching
        /// the stored values.
        /// </summary>
        public enum SceduleTypes
        {
            Anlık, Günlük, Periyodik
        }

        public TaskManagerBase(string logConnString, long projectId, object Parameter = null)
        {
            connStr = logConnString;
            projectID = projectId;
            parameter = Parameter;
        }

        public void JobExecute()
        {
            LogManager logManager = new LogManager(connStr);
            try
            {
                var repo = new TaskProjectRepository(connStr);
                LogConnectionRepository_In repoConn = new LogConnectionRepository_In(connStr);

                // Inactive projects are filtered out, so if the Id is missing or inactive nothing
                // runs and nothing is logged.
                List<TaskProjectModel> projectList = repo.GetAll().Where(x => x.Id == projectID && x.isActive).ToList();
                foreach (var project in projectList)
                {
                    var dbConn = repoConn.GetAll().Where(x => x.UserId == project.service_user).FirstOrDefault();
                    // The throw leaves the loop, because the catch is outside it.
                    if (dbConn == null) throw new Exception($"{project.project_name} Project {project.service_user} id li Servis User için DBConn bulunamadı");
                    ProjectRun(dbConn, project);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                logManager.addLogSimple(EllevelSystems.Ellevel_INTEGRATION, "TaskManager", "RunProject", ex.Message, true, Helpers.Enums.LogType.Error);
            }
        }

        public void ProjectRun(LogConnectionModel_In dbConn, TaskProjectModel Project)
        {
            LogManager logManager = new LogManager(connStr);
            var repo = new TaskMasterRepository(connStr);
            var repoConf = new TaskConfigRepository(connStr);
            var repoIgnoreTxt = new TaskIgnoreTxtRepository(connStr);

            // Example: tasks with calisma_sira 2, 1, 1 and Ids 7, 9, 4 run as 4, 9, 7.
            List<TaskMasterModel> taskList = repo.GetAll().Where(
                x => x.project_id == Project.Id &&
                         x.isActive
                 ).OrderBy(x => x.calisma_sira).ThenBy(x => x.Id).ToList();

            foreach (TaskMasterModel task in taskList)
            {
                try
                {
                    TaskConfigModel config = repoConf.Find(new TaskConfigModel { task_id = task.Id }).FirstOrDefault();
                    config = repoConf.DecodeTaskConfig(config);

                    // The decrypted value is written back into dbConn, which every task in this
                    // loop shares, so later tasks pass the already decrypted string through the
                    // check again.
                    if (crypt.checkIsEncrypted(dbConn.ConnectionString))
                    {
                        dbConn.ConnectionString = crypt.DecryptString(dbConn.ConnectionString);
                    }

                    config.connStr = dbConn.ConnectionString;
                    config.user_id = Project.service_user;
                    config.firm_id = Project.firm_id;
                    config.Parameter = parameter;
                    config.errorLogPeriod = task.sch_logPeriod;
                    config.ignoreTexts = repoIgnoreTxt.getErrorIgnoreTexts(task.Id);
                    config.ignoreTextModels = repoIgnoreTxt.getErrorIgnoreTextModels(task.Id);

                    // A sch_type matching none of the three names is skipped with no run and no
                    // update.
                    if (task.sch_type == SceduleTypes.Anlık.ToString())
                    {
                        TaskRun(task, config);
                        // 'Success' is written whenever TaskRun returns, including for tasks that
                        // catch their own exceptions.
                        repo.Execute($"update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {task.Id}");
                    }
                    if (task.sch_type == SceduleTypes.Günlük.ToString())
                    {
                        DateTime dateNow = DateTime.Now;
                        // Only dateDst.Date, which is today, is used below.
                        DateTime dateDst = new DateTime(dateNow.Year, dateNow.Month, dateNow.Day, task.sch_attime.Hours, task.sch_attime.Minutes, task.sch_attime.Seconds);
                        TimeSpan schTime = new TimeSpan(task.sch_attime.Hours, task.sch_attime.Minutes, task.sch_attime.Seconds);
                        TimeSpan timeNow = new TimeSpan(dateNow.Hour, dateNow.Minute, dateNow.Second);
                        // Günlük runs once per calendar day, after sch_attime. Example: with
                        // sch_attime 08:30:00 and a last run yesterday, it runs at 10:00 but not
                        // at 08:00 or at exactly 08:30:00, because the comparison is strict; once
                        // it has run today it waits for tomorrow.
                        if ((task.sch_lastrun == null && timeNow > schTime) || (task.sch_lastrun != null && dateDst.Date > task.sch_lastrun.Value.Date && timeNow > schTime))
                        {
                            TaskRun(task, config);
                            repo.Execute($"update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {task.Id}");
                        }
                    }
                    if (task.sch_type == SceduleTypes.Periyodik.ToString())
                    {
                        DateTime n = DateTime.Now;
                        // Periyodik runs when more than sch_period minutes have passed. Example:
                        // with period 15 and a last run at 10:00, it runs at 10:16 but not at
                        // 10:15. A null sch_period makes the lifted comparison false.
                        if (task.sch_lastrun == null || (n.Subtract(task.sch_lastrun ?? n).TotalMinutes > task.sch_period))
                        {
                            TaskRun(task, config);
                            repo.Execute($"update tbl_task_master set sch_lastrun=getdate(),sch_last_result='Success' where Id = {task.Id}");
                        }
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Single quotes are doubled to keep the SQL literal intact. sch_lastrun is
                    // also set on failure, so a failed task waits for its next due time rather
                    // than retrying at once.
                    repo.Execute($"update tbl_task_master set sch_lastrun=getdate(),sch_last_result='{ex.Message?.Replace("'", "''")}' where Id = {task.Id}");
                    logManager.addLogSimple(EllevelSystems.Ellevel_INTEGRATION, "TaskManager", task.task_name, ex.Message, true, Helpers.Enums.LogType.Error, null, task.task_name);
                }
            }

        }

        public void TaskRun(TaskMasterModel taskMaster, TaskConfigModel taskConfig)
        {
            // getTaskClass throws for an unknown name; null here means the class exists but does
            // not implement ITaskMaster.
            var task = getTaskClass(taskMaster.task_type);
            if (task == null) throw new Exception(taskMaster.task_type + " Task Class Bulunamadı");
            // Copied before Run so the task's log entries follow the master row's setting.
            taskConfig.saveInfoDoc = taskMaster.saveInfoDoc;
            task.Run(taskConfig);
        }

        public ITaskMaster getTaskClass(string ClassName)
        {
            // Only the entry (host) assembly is searched, so task classes must be compiled into
            // it.
            string dllPath = Assembly.GetEntryAssembly().Location;
            var asm = Assembly.LoadFrom(dllPath);
            // Types are matched by simple name only, ignoring the namespace; when several match,
            // the first one GetTypes returns is used.
            if (asm.GetTypes().Where(x => x.Name == ClassName).Count() == 0) throw new Exception(ClassName + " Class bulunamadı ");
            var taskType = asm.GetTypes().Where(x => x.Name == ClassName).First();

            // Requires a public parameterless constructor; a new instance is created for every
            // run.
            return Activator.CreateInstance(taskType) as ITaskMaster;
        }

    }
}
