/*
 * Binds GenericRepository to ENT048, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT048Repository : GenericRepository<ENT048>
    {
        public ENT048Repository(string connString) : base(connString)
        {
        }
    }
}
