/*
 * Binds GenericRepository to the TAS_ADRES_KISIT type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class TAS_ADRES_KISITRepository : GenericRepository<TAS_ADRES_KISIT>
    {
        public TAS_ADRES_KISITRepository(string connString) : base(connString)
        {
        }
    }
}
