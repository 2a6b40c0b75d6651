/*
 * Binds GenericRepository to SKUCLSP, the same type SKUCLSPRepository wraps, forwarding the
 * connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SINIFLANDIRMA_KODLARI_TANIMLAMARepository : GenericRepository<SKUCLSP>
    {
        public SINIFLANDIRMA_KODLARI_TANIMLAMARepository(string connString) : base(connString)
        {
        }
    }
}
