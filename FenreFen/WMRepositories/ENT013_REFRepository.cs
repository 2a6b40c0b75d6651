/*
 * Binds GenericRepository to the ENT013_REF type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_REFRepository : GenericRepository<ENT013_REF>
    {
        public ENT013_REFRepository(string connString) : base(connString)
        {
        }
    }
}
