/*
 * Bundles repositories for ENT000_PROP and ENT001_PROP. Both are built from the same connection
 * string and exposed as public fields. The class adds no queries beyond its GenericRepository
 * base.
 */
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Models;

namespace WMSServiceCore.Repositories
{
    public class OutboundOrderPropRepository : GenericRepository<OutboundOrderPropModel>
    {
        private string connStr;
        public ENT000_PROPRepository ENT000_PROPRep;
        public ENT001_PROPRepository ENT001_PROPRep;
        public OutboundOrderPropRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT000_PROPRep = new ENT000_PROPRepository(this.connStr);
            ENT001_PROPRep = new ENT001_PROPRepository(this.connStr);
        }

    }
}
