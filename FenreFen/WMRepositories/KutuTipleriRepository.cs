/*
 * Binds GenericRepository to KASA_MASTER, whose name differs from this class name, forwarding the
 * connection string to its base.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class KutuTipleriRepository : GenericRepository<KASA_MASTER>
    {
        public KutuTipleriRepository(string connString) : base(connString)
        {
        }

    }
}
