/*
 * Binds GenericRepository to ENT033, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT033Repository : GenericRepository<ENT033>
    {
        public ENT033Repository(string connString) : base(connString)
        {
        }
    }
}
