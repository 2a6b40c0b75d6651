/*
 * Binds GenericRepository to the PAL_GIRIS type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class PAL_GIRISRepository : GenericRepository<PAL_GIRIS>
    {
        public PAL_GIRISRepository(string connString) : base(connString)
        {
        }

    }
}
