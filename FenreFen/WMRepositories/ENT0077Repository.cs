/*
 * Binds GenericRepository to ENT0077, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT0077Repository : GenericRepository<ENT0077>
    {
        public ENT0077Repository(string connString) : base(connString)
        {
        }

    }
}
