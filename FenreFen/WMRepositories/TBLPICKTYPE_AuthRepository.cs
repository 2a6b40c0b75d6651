/*
 * Binds the generic repository base to TBLPICKTYPE_Auth and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TBLPICKTYPE_AuthRepository : GenericRepository<TBLPICKTYPE_Auth>
    {
        public TBLPICKTYPE_AuthRepository(string connString) : base(connString)
        {
        }

    }
}
