/*
 * Adds ENT003 records by passing each one to an ENT003Repository created on the same connection
 * string and returning the id that repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using FenreFen.WMRepositories;

namespace WMSServiceCore.Repositories
{
    public class SKUBarcodeRepository : GenericRepository<ENT003>
    {
        private string connStr;
        private ENT003Repository ent003Rep;
        public SKUBarcodeRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ent003Rep = new ENT003Repository(this.connStr);
        }

        public long Add(ENT003 ent003)
        {
            return ent003Rep.Add(ent003);
        }

    
    }
}
