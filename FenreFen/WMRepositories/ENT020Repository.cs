/*
 * Binds GenericRepository to ENT020, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT020Repository : GenericRepository<ENT020>
    {
        public ENT020Repository(string connString) : base(connString)
        {
        }

    }
}
