/*
 * Plain repository for tbl_task_type rows.
 */
using FenreFen.BaseRepositories;
using FenreFen.TaskManager.Models;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskTypeRepository : GenericRepository<TaskTypeModel>
    {
        public TaskTypeRepository(string connString) : base(connString)
        {
        }
    }
}
