/*
 * Binds GenericRepository to SysParameterModel, so the inherited members work on sys_Parameter;
 * the constructor only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;

namespace FenreFen.WebUI.Repositories
{
    public class SysParameterRepository : GenericRepository<SysParameterModel>
    {
        public SysParameterRepository(string connString)
            : base(connString)
        {
        }
    }
}
