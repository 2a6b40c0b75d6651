/*
 * Adds ENT004PL records by passing each one to an ENT004PLRepository created on the same
 * connection string and returning the id that repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace WMSServiceCore.Repositories
{
    public class SKUPaletRepository : GenericRepository<ENT004PL>
    {
        private string connStr;

        private ENT004PLRepository ent004PLRep;
    
        public SKUPaletRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ent004PLRep = new ENT004PLRepository(this.connStr);
        }

        public long Add(ENT004PL ent004PL)
        {
            return ent004PLRep.Add(ent004PL);
        }

    
    }
}
