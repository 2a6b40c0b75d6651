/*
 * Specializes the generic repository base for tbl_Shipment_Priority, passing the connection string
 * through and adding no members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Shipment_PriorityRepository : GenericRepository<tbl_Shipment_Priority>
    {
        public tbl_Shipment_PriorityRepository(string connString) : base(connString)
        {
        }

    }
}
