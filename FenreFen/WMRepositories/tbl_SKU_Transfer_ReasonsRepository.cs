/*
 * Gives tbl_SKU_Transfer_Reasons records the generic repository base's members; its only member is
 * the constructor that forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class tbl_SKU_Transfer_ReasonsRepository : GenericRepository<tbl_SKU_Transfer_Reasons>
    {
        public tbl_SKU_Transfer_ReasonsRepository(string connString) : base(connString)
        {
        }
    }
}
