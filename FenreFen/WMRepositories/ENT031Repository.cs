/*
 * Binds GenericRepository to ENT031, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT031Repository : GenericRepository<ENT031>
    {
        public ENT031Repository(string connString) : base(connString)
        {
        }
    }
}
