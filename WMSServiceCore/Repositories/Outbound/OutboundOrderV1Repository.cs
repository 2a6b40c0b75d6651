/*
 * Saves and loads an outbound order made of an ENT000 header and child rows from ENT001 and its
 * related tables, each through its own repository on the same connection string. Add skips any
 * null child list. Get fills only the header and its ENT001 lines.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using FenreFen.WMRepositories;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Models.Outbound;

namespace WMSServiceCore.Repositories.Outbound
{
    public class OutboundOrderV1Repository : GenericRepository<WMSServiceCore.Models.Outbound.OutboundOrderV1Model>
    {
        string connStr;

        /// <summary>
        /// Public so callers can use the header and line repositories directly.
        /// </summary>
        public ENT000Repository ENT000Rep;
        public ENT001Repository ENT001Rep;
        ENT000_PROPRepository ENT000_PROPRep;
        ENT001_PROPRepository ENT001_PROPRep;   
        ENT001_SERIALRepository ENT001_SERIALRep;
        ENT001_REFRepository ENT001_REFRep;
        

        public OutboundOrderV1Repository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT000Rep = new ENT000Repository(this.connStr);
            ENT001Rep = new ENT001Repository(this.connStr);
            ENT000_PROPRep = new ENT000_PROPRepository(this.connStr);
            ENT001_PROPRep = new ENT001_PROPRepository(this.connStr);
            ENT001_SERIALRep = new ENT001_SERIALRepository(this.connStr);
            ENT001_REFRep = new ENT001_REFRepository(this.connStr);

        }
        public long Add(OutboundOrderV1Model OutboundOrder)
        {

            // The ENT001 lines are bulk-inserted before the header. The returned ID comes from the
            // header insert.
            if(OutboundOrder.ENT001_List != null)
                ENT001Rep.AddBulk(OutboundOrder.ENT001_List);
            long ID = ENT000Rep.Add(OutboundOrder.ENT000);
            
            if (OutboundOrder.ENT000_PROP_List != null)
                ENT000_PROPRep.AddBulk(OutboundOrder.ENT000_PROP_List);
            if (OutboundOrder.ENT001_PROP_List != null)
                ENT001_PROPRep.AddBulk(OutboundOrder.ENT001_PROP_List);
            if (OutboundOrder.ENT001_SERIAL_List != null)
                ENT001_SERIALRep.AddBulk(OutboundOrder.ENT001_SERIAL_List);
            if (OutboundOrder.ENT001_REF_List != null)
                ENT001_REFRep.AddBulk(OutboundOrder.ENT001_REF_List);
            return ID;
        }
        public OutboundOrderV1Model Get(long ID)
        {
            OutboundOrderV1Model model = new OutboundOrderV1Model();
            ENT000 ent000 = ENT000Rep.Get(ID);
            model.ENT000 = ent000;

            
            List<ENT001> ent001List = new List<ENT001>();
            // GetAll loads every ENT001 row, and the filter runs in memory. A line belongs to the
            // header when S01TESL equals S00TESN and the S*SKOD values match.
            ent001List = ENT001Rep.GetAll().Where(p=>p.S01TESL == ent000.S00TESN && p.S01SKOD == ent000.S00SKOD).ToList();
            model.ENT001_List = ent001List;

            return model;
        }
    }

}
