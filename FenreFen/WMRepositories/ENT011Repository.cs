/*
 * Binds GenericRepository to ENT011, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT011Repository : GenericRepository<ENT011>
    {
        public ENT011Repository(string connString) : base(connString)
        {
        }
    }
}
