/*
 * Binds GenericRepository to the ENT000_DOC type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT000_DOCRepository : GenericRepository<ENT000_DOC>
    {
        public ENT000_DOCRepository(string connString) : base(connString)
        {
        }
    }
}
