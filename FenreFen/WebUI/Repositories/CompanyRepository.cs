/*
 * Binds GenericRepository to CompanyModel, so the inherited members work on sys_company; the
 * constructor only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;

namespace FenreFen.WebUI.Repositories
{
    public class CompanyRepository : GenericRepository<CompanyModel>
    {
        public CompanyRepository(string connString)
            : base(connString)
        {
        }
    }
}
