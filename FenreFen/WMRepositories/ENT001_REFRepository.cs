/*
 * Binds GenericRepository to the ENT001_REF type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT001_REFRepository : GenericRepository<ENT001_REF>
    {
        public ENT001_REFRepository(string connString) : base(connString)
        {
        }
    }
}
