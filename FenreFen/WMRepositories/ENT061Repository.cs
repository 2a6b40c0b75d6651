/*
 * Binds GenericRepository to ENT061, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT061Repository : GenericRepository<ENT061>
    {
        public ENT061Repository(string connString) : base(connString)
        {
        }

    }
}
