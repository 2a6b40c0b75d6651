/*
 * Binds GenericRepository to the SKUSRFP type, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUSRFPRepositories : GenericRepository<SKUSRFP>
    {
        public SKUSRFPRepositories(string connString) : base(connString)
        {
        }
    }
}
