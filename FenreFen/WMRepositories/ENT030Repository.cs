/*
 * Binds GenericRepository to ENT030, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT030Repository : GenericRepository<ENT030>
    {
        public ENT030Repository(string connString) : base(connString)
        {
        }
    }
}
