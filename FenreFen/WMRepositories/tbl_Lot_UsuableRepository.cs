/*
 * Specializes the generic repository base for tbl_Lot_Usuable and only forwards the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Lot_UsuableRepository : GenericRepository<tbl_Lot_Usuable>
    {
        public tbl_Lot_UsuableRepository(string connString) : base(connString)
        {
        }

    }
}
