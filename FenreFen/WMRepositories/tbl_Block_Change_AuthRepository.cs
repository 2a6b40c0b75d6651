/*
 * Binds the generic repository base to tbl_Block_Change_Auth records, passing the connection
 * string through and adding no members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Block_Change_AuthRepository : GenericRepository<tbl_Block_Change_Auth>
    {
        public tbl_Block_Change_AuthRepository(string connString) : base(connString)
        {
        }

    }
}
