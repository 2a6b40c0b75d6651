/*
 * Adds ENT004_PROP records by passing each one to an ENT004_PROPRepository created on the same
 * connection string and returning the id that repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace WMSServiceCore.Repositories
{
    public class SKUPropRepository : GenericRepository<ENT004_PROP>
    {
        private string connStr;

        private ENT004_PROPRepository ent004PropRep;
    
        public SKUPropRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ent004PropRep = new ENT004_PROPRepository(this.connStr);
        }

        public long Add(ENT004_PROP ent004Prop)
        {
            return ent004PropRep.Add(ent004Prop);
        }

    
    }
}
