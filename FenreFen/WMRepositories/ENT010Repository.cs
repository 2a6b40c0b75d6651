/*
 * Binds GenericRepository to ENT010, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT010Repository : GenericRepository<ENT010>
    {
        public ENT010Repository(string connString) : base(connString)
        {
        }
    }
}
