/*
 * Binds the generic repository to LogCargoStatusModel, passing the connection string unchanged to
 * its base.
 */
using FenreFen.BaseRepositories;
using FenreFen.LogModels;
using System.Data.SqlClient;

namespace FenreFen.LogRepositories
{
    public class LogCargoStatusRepository : GenericRepository<LogCargoStatusModel>
    {
        public LogCargoStatusRepository(string connString) : base(connString)
        {
        }
    }
}
