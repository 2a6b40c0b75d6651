/*
 * Gives tbl_General_Reasons_Auth records the generic repository base's members, passing the
 * connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_General_Reasons_AuthRepository : GenericRepository<tbl_General_Reasons_Auth>
    {
        public tbl_General_Reasons_AuthRepository(string connString) : base(connString)
        {
        }

    }
}
