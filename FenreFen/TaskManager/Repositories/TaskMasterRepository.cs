/*
 * Plain repository for tbl_task_master rows.
 */
using FenreFen.BaseRepositories;
using FenreFen.TaskManager.Models;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskMasterRepository : GenericRepository<TaskMasterModel>
    {
        public TaskMasterRepository(string connString) : base(connString)
        {
        }
    }
}
