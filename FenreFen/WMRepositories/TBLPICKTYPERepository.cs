/*
 * Binds GenericRepository to TBLPICKTYPE, handing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TBLPICKTYPERepository : GenericRepository<TBLPICKTYPE> 
    {
        public TBLPICKTYPERepository(string connStr):base(connStr) { }
    }
}
