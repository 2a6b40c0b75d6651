/*
 * Binds GenericRepository to the CELL_YUKSEKLIK type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class CELL_YUKSEKLIKRepository : GenericRepository<CELL_YUKSEKLIK>
    {
        public CELL_YUKSEKLIKRepository(string connString) : base(connString)
        {
        }
    }
}
