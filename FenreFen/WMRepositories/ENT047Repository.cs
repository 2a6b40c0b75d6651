/*
 * Binds the generic repository base to ENT047, passing the connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT047Repository : GenericRepository<ENT047>
    {
        public ENT047Repository(string connString) : base(connString)
        {
        }
    }
}
