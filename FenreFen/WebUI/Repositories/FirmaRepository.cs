/*
 * Binds GenericRepository to FirmaModel, so the inherited members work on sys_firm; the
 * constructor only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;

namespace FenreFen.WebUI.Repositories
{
    public class FirmaRepository : GenericRepository<FirmaModel>
    {
        public FirmaRepository(string connString)
            : base(connString)
        {
        }
    }
}
