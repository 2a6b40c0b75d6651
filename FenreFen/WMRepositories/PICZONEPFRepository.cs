/*
 * Binds the generic repository base to PICZONEPF and declares no members of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class PICZONEPFRepository : GenericRepository<PICZONEPF>
    {
        public PICZONEPFRepository(string connStr) : base(connStr)
        {
        }

    }
}
