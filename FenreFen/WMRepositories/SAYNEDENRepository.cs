/*
 * Binds GenericRepository to the SAYNEDEN type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SAYNEDENRepository : GenericRepository<SAYNEDEN>
    {
        public SAYNEDENRepository(string connString) : base(connString)
        {
        }

    }
}
