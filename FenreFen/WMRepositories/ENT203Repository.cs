/*
 * Binds GenericRepository to ENT203, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT203Repository : GenericRepository<ENT203>
    {
        public ENT203Repository(string connString) : base(connString)
        {
        }

    }
}
