/*
 * Binds GenericRepository to ENT204, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT204Repository : GenericRepository<ENT204>
    {
        public ENT204Repository(string connString) : base(connString)
        {
        }

    }
}
