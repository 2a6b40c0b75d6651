/*
 * Specializes the generic repository base for tbl_Box_Fix_Master; besides the constructor, which
 * forwards the connection string, it declares no members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMRepositories
{
    public class tbl_Box_Fix_MasterRepository : GenericRepository<tbl_Box_Fix_Master>
    {
        public tbl_Box_Fix_MasterRepository(string connString) : base(connString)
        {
        }

    }
}
