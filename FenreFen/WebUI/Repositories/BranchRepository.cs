/*
 * Binds GenericRepository to BranchModel, so the inherited members work on sys_branch; the
 * constructor only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;

namespace FenreFen.WebUI.Repositories
{
    public class BranchRepository : GenericRepository<BranchModel>
    {
        public BranchRepository(string connString)
            : base(connString)
        {
        }
    }
}
