/*
 * Specializes the generic repository base for tbl_HH_BarcodeScan and only forwards the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_HH_BarcodeScanRepository : GenericRepository<tbl_HH_BarcodeScan>
    {
        public tbl_HH_BarcodeScanRepository(string connString) : base(connString)
        {
        }

    }
}
