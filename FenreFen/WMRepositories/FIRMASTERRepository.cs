/*
 * Binds GenericRepository to the FIRMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class FIRMASTERRepository : GenericRepository<FIRMASTER>
    {
        public FIRMASTERRepository(string connString) : base(connString)
        {
        }

    }
}
