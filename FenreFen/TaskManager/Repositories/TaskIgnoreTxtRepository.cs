/*
 * Reads a task's ignore texts from tbl_task_ignoretxt, as plain strings or as full rows.
 */
using FenreFen.BaseRepositories;
using FenreFen.TaskManager.Models;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskIgnoreTxtRepository : GenericRepository<TaskIgnoreTxtModel>
    {
        public TaskIgnoreTxtRepository(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Returns every row for the task, with no filter on ignore_stat.
        /// </summary>
        public List<string> getErrorIgnoreTexts(long taskId)
        {
            var response = Query($@"select ignore_txt from tbl_task_ignoretxt where task_id = {taskId}");
            return response.Select(x => x.ignore_txt).ToList();
        }

        public List<TaskIgnoreTxtModel> getErrorIgnoreTextModels(long taskId)
        {
            return QueryGeneric<TaskIgnoreTxtModel>($@"select * from tbl_task_ignoretxt where task_id = {taskId}").ToList();
        }
    }
}
