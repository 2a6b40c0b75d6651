/*
 * Binds GenericRepository to FRKZONP, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class FRKZONPRepository : GenericRepository<FRKZONP>
    {
        public FRKZONPRepository(string connString) : base(connString)
        {
        }
    }
}
