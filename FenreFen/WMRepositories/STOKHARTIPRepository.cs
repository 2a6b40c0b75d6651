/*
 * Specializes the generic repository base for STOKHARTIP and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class STOKHARTIPRepository : GenericRepository<STOKHARTIP>
    {
        public STOKHARTIPRepository(string connString) : base(connString)
        {
        }
    }
}
