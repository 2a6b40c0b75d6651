/*
 * Gives tbl_Lot_Convert_Reasons records the generic repository base's members and adds none of its
 * own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Lot_Convert_ReasonsRepository : GenericRepository<tbl_Lot_Convert_Reasons>
    {
        public tbl_Lot_Convert_ReasonsRepository(string connString) : base(connString)
        {
        }

    }
}
