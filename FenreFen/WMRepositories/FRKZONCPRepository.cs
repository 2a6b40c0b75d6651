/*
 * Binds GenericRepository to FRKZONCP, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class FRKZONCPRepository : GenericRepository<FRKZONCP>
    {
        public FRKZONCPRepository(string connString) : base(connString)
        {
        }
    }
}
