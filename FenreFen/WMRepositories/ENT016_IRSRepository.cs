/*
 * Binds the generic repository base to ENT016_IRS, passing the connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT016_IRSRepository : GenericRepository<ENT016_IRS>
    {
        public ENT016_IRSRepository(string connString) : base(connString)
        {
        }

    }
}
