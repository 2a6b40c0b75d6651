/*
 * Binds the generic repository base to tbl_Order_Delivery_Periods records; the constructor
 * forwards the connection string and nothing else is declared.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Order_Delivery_PeriodsRepository : GenericRepository<tbl_Order_Delivery_Periods>
    {
        public tbl_Order_Delivery_PeriodsRepository(string connString) : base(connString)
        {
        }

    }
}
