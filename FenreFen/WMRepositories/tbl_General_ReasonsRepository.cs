/*
 * Binds the generic repository base to tbl_General_Reasons and declares no members beyond
 * forwarding the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_General_ReasonsRepository : GenericRepository<tbl_General_Reasons>
    {
        public tbl_General_ReasonsRepository(string connString) : base(connString)
        {
        }

    }
}
