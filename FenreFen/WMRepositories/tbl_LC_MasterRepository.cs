/*
 * Binds the generic repository base to tbl_LC_Master, passing the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_LC_MasterRepository : GenericRepository<tbl_LC_Master>
    {
        public tbl_LC_MasterRepository(string connString) : base(connString)
        {
        }

    }
}
