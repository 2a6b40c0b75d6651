/*
 * Binds GenericRepository to the STRDETAIL type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class STRDETAILRepository : GenericRepository<STRDETAIL>
    {
        public STRDETAILRepository(string connString) : base(connString)
        {
        }
    }
}
