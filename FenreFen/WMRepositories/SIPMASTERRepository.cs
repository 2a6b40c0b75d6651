/*
 * Binds GenericRepository to the SIPMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SIPMASTERRepository : GenericRepository<SIPMASTER>
    {
        public SIPMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
