/*
 * Binds the generic repository base to Owner_Reservation_Order records, passing the connection
 * string through and adding no members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class Owner_Reservation_OrderRepository : GenericRepository<Owner_Reservation_Order>
    {
        public Owner_Reservation_OrderRepository(string connString) : base(connString)
        {
        }

    }
}
