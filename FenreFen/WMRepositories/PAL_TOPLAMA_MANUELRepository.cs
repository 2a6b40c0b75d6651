/*
 * Binds GenericRepository to PAL_TOPLAMA_MANUEL, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PAL_TOPLAMA_MANUELRepository : GenericRepository<PAL_TOPLAMA_MANUEL>
    {
        public PAL_TOPLAMA_MANUELRepository(string connStr) : base(connStr)
        {
        }
    }
}
