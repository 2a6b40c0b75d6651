/*
 * Binds GenericRepository to tbl_QualityControl_Questions, whose name differs from this class
 * name, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class KaliteKontrolSorulariTanimRepository : GenericRepository<tbl_QualityControl_Questions>
    {
        public KaliteKontrolSorulariTanimRepository(string connString) : base(connString)
        {
        }
    }
}
