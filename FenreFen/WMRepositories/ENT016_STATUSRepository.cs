/*
 * Specializes the generic repository base for ENT016_STATUS, forwarding the connection string and
 * adding nothing else.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT016_STATUSRepository : GenericRepository<ENT016_STATUS>
    {

        public ENT016_STATUSRepository(string connString) : base(connString)
        {
        }
    }
}
