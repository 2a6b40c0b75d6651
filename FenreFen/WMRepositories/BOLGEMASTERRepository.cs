/*
 * Binds GenericRepository to the BOLGEMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class BOLGEMASTERRepository : GenericRepository<BOLGEMASTER>
    {
        public BOLGEMASTERRepository(string connString) : base(connString)
        {
        }

    }
}
