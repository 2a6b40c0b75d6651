/*
 * Binds the generic repository base to the tbl_Virtual_WH_Master model, whose casing differs from
 * this class name, and forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TBL_VIRTUAL_WH_MASTERRepository : GenericRepository<tbl_Virtual_WH_Master>
    {
        public TBL_VIRTUAL_WH_MASTERRepository(string connString) : base(connString)
        {
        }

    }
}
