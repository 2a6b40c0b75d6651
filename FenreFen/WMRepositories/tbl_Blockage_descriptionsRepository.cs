/*
 * Gives tbl_Blockage_descriptions records the generic repository base's members and only forwards
 * the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Blockage_descriptionsRepository : GenericRepository<tbl_Blockage_descriptions>
    {
        public tbl_Blockage_descriptionsRepository(string connString) : base(connString)
        {
        }

    }
}
