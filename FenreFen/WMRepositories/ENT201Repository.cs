/*
 * Binds GenericRepository to ENT201, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT201Repository : GenericRepository<ENT201>
    {
        public ENT201Repository(string connString) : base(connString)
        {
        }

    }
}
