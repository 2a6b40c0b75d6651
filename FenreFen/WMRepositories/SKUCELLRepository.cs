/*
 * Binds GenericRepository to SKUCELL, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUCELLRepository : GenericRepository<SKUCELL>
    {
        public SKUCELLRepository(string connString) : base(connString)
        {
        }
    }
}
