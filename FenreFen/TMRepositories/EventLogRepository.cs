/*
 * Ties the generic repository to EventLog, forwarding just the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class EventLogRepository : GenericRepository<EventLog>
    {
        public EventLogRepository(string connString) : base(connString) { }
    }
}
