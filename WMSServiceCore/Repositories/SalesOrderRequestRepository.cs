/*
 * Stores and reads sales order requests as one ENT201 header plus a list of ENT202 lines, using
 * two repositories built on the same connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMSServiceCore.Models;
using WMSServiceCore.Models.Outbound;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class SalesOrderRequestRepository : GenericRepository<OutboundOrderV1Model>
    {
        private string connStr;
        public ENT201Repository ENT201Rep;
        public ENT202Repository ENT202Rep;
        public SalesOrderRequestRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
 
            ENT201Rep = new ENT201Repository(this.connStr);
            ENT202Rep = new ENT202Repository(this.connStr);

        }

        public long Add(SalesOrderRequestModel salesOrderRequest)
        {
            // The header is added first and its id is returned; lines are bulk-added only when the
            // list is non-null, and the header id is not written onto them here.
            long singleId = ENT201Rep.Add(salesOrderRequest.ENT201);
            if (salesOrderRequest.ENT202_List != null) ENT202Rep.AddBulk(salesOrderRequest.ENT202_List);
            return singleId;
        }

        public SalesOrderRequestModel Get(long ID)
        {
            SalesOrderRequestModel result = new SalesOrderRequestModel();
            ENT201 ent201 = ENT201Rep.Get(ID);
            result.ENT201 = ent201;
            List<ENT202> ent202_List = new List<ENT202>();
            // GetAll loads every ENT202 row and the filter runs in memory, keeping lines whose
            // S202SKOD and S202SIPN equal the header's S201SKOD and S201SIPN.
            ent202_List = ENT202Rep.GetAll().Where(p => p.S202SKOD == ent201.S201SKOD && p.S202SIPN == ent201.S201SIPN).ToList();
            result.ENT202_List = ent202_List;
            return result;
        }

    
    }
}
