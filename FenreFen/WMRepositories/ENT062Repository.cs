/*
 * Binds GenericRepository to ENT062, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT062Repository : GenericRepository<ENT062>
    {
        public ENT062Repository(string connString) : base(connString)
        {
        }

    }
}
