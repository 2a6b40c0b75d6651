/*
 * Binds GenericRepository to ENT027, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT027Repository : GenericRepository<ENT027>
    {
        public ENT027Repository(string connString) : base(connString)
        {
        }

    }
}
