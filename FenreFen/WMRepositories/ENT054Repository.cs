/*
 * Binds GenericRepository to ENT054, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT054Repository : GenericRepository<ENT054>
    {
        public ENT054Repository(string connString) : base(connString)
        {
        }
    }
}
