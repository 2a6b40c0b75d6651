/*
 * Adds ENT004_UNIT records by passing each one to an ENT004_UNITRepository created on the same
 * connection string and returning the id that repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;

using FenreFen.WMRepositories;

namespace WMSServiceCore.Repositories
{
    public class SKUUnitRepository : GenericRepository<ENT004_UNIT>
    {
        private string connStr;

        private ENT004_UNITRepository ent004UnitRep;
    
        public SKUUnitRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ent004UnitRep = new ENT004_UNITRepository(this.connStr);
        }

        public long Add(ENT004_UNIT ent004Unit)
        {
            return ent004UnitRep.Add(ent004Unit);
        }

    
    }
}
