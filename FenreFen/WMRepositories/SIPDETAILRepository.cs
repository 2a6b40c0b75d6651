/*
 * Binds GenericRepository to the SIPDETAIL type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SIPDETAILRepository : GenericRepository<SIPDETAIL>
    {
        public SIPDETAILRepository(string connString) : base(connString)
        {
        }
    }
}
