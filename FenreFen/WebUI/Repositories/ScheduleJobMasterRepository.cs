/*
 * Binds GenericRepository to ScheduleJobMasterModel; the constructor only forwards the connection
 * string to the base class.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;

namespace FenreFen.WebUI.Repositories
{
    public class ScheduleJobMasterRepository : GenericRepository<ScheduleJobMasterModel>
    {
        public ScheduleJobMasterRepository(string connString)
            : base(connString)
        {
        }
    }
}
