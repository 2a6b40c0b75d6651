/*
 * Gives tbl_FORDER_SKU_Priority records the generic repository base's members, with the connection
 * string forwarded unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_FORDER_SKU_PriorityRepository : GenericRepository<tbl_FORDER_SKU_Priority>
    {
        public tbl_FORDER_SKU_PriorityRepository(string connString) : base(connString)
        {
        }

    }
}
