/*
 * Specializes the generic repository base for TEMP_SEVK, passing the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class TEMP_SEVKRepository : GenericRepository<TEMP_SEVK>
    {
        public TEMP_SEVKRepository(string connString) : base(connString)
        {
        }
    }
}
