/*
 * Stores and loads an InboundOrderASNModel as one header row plus seven child lists, using one
 * repository per table. Add writes the ENT013_MST header first and returns the ID that call
 * produced, then bulk-inserts each child list that is not null. Get reads the header by that ID
 * and rebuilds every child list by keeping the rows whose S13SKOD and S13BNUM equal the header's.
 * The ID is never copied into child rows, so those two fields are the only link, and the caller
 * must set them on every child before Add.
 */
using FenreFen.BaseRepositories;
using FenreFen.Interfaces;
using FenreFen.Models;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMSServiceCore.Models;

namespace WMSServiceCore.Repositories.Inbound
{
    public class InboundOrderASNRepository : GenericRepository<InboundOrderASNModel>
    {
        private string connStr;
        public ENT013_MSTRepository ENT013_MSTRep;
        public ENT013Repository ENT013Rep;
        private ENT013_MIXEDRepository ENT013_MIXEDRep;
        private ENT013_REFRepository ENT013_REFRep;
        private ENT013_SERIALRepository ENT013_SERIALRep;
        private ENT013_MST_PROPRepository ENT013_MST_PROPRep;
        private ENT013_PROPRepository ENT013_PROPRep;
        private ENT013_AutoBlockageRepository ENT013_AutoBlockageRep;

        /// <summary>
        /// The connection string goes to the base repository and to each child repository, so every
        /// table in the order is reached through the same database.
        /// </summary>
        public InboundOrderASNRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT013Rep = new ENT013Repository(connStr);
            ENT013_MSTRep = new ENT013_MSTRepository(connStr);
            ENT013_MIXEDRep = new ENT013_MIXEDRepository(connStr);
            ENT013_REFRep = new ENT013_REFRepository(connStr);
            ENT013_SERIALRep = new ENT013_SERIALRepository(connStr);
            ENT013_PROPRep = new ENT013_PROPRepository(connStr);
            ENT013_MST_PROPRep = new ENT013_MST_PROPRepository(connStr);
            ENT013_AutoBlockageRep = new ENT013_AutoBlockageRepository(connStr);
        }

        /// <summary>
        /// Only the header's Add result is returned. The null checks skip a list that was absent
        /// from an incoming contract, which the serializer leaves null instead of running the field
        /// initializer. An empty list still reaches AddBulk.
        /// </summary>
        public long Add(InboundOrderASNModel InboundOrder)
        {
            long ID = ENT013_MSTRep.Add(InboundOrder.ENT013_MST);

            if (InboundOrder.ENT013_List != null)
                ENT013Rep.AddBulk(InboundOrder.ENT013_List);

            if (InboundOrder.ENT013_MIXED_List != null)
                ENT013_MIXEDRep.AddBulk(InboundOrder.ENT013_MIXED_List);

            if (InboundOrder.ENT013_REF_List != null)
                ENT013_REFRep.AddBulk(InboundOrder.ENT013_REF_List);

            if (InboundOrder.ENT013_SERIAL_List != null)
                ENT013_SERIALRep.AddBulk(InboundOrder.ENT013_SERIAL_List);

            if (InboundOrder.ENT013_MST_PROP_List != null)
                ENT013_MST_PROPRep.AddBulk(InboundOrder.ENT013_MST_PROP_List);

            if (InboundOrder.ENT013_PROP_List != null)
                ENT013_PROPRep.AddBulk(InboundOrder.ENT013_PROP_List);

            if (InboundOrder.ENT013_AutoBlockage_List != null)
                ENT013_AutoBlockageRep.AddBulk(InboundOrder.ENT013_AutoBlockage_List);

            return ID;
        }

        /// <summary>
        /// Example: a header with S13SKOD "A" and S13BNUM 7 collects child rows holding "A" and 7,
        /// while rows with "A" and 8 or "B" and 7 are left out. Each filter reads fields of
        /// ent013_mst, so a null header throws as soon as any child row is compared.
        /// </summary>
        public InboundOrderASNModel Get(long ID)
        {
            InboundOrderASNModel inboundOrderModel = new InboundOrderASNModel();

            var ent013_mst = ENT013_MSTRep.Get(ID);

            List<ENT013> ent013_List = new List<ENT013>();
            ent013_List = ENT013Rep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_MIXED> ent013MIXED_List = new List<ENT013_MIXED>();
            ent013MIXED_List = ENT013_MIXEDRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_REF> ent013REF_List = new List<ENT013_REF>();
            ent013REF_List = ENT013_REFRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_SERIAL> ent013SERIAL_List = new List<ENT013_SERIAL>();
            ent013SERIAL_List = ENT013_SERIALRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_PROP> ent013PROP_List = new List<ENT013_PROP>();
            ent013PROP_List = ENT013_PROPRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_MST_PROP> ent013MSTPROP_List = new List<ENT013_MST_PROP>();
            ent013MSTPROP_List = ENT013_MST_PROPRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_AutoBlockage> ent013AutoBlockage_List = new List<ENT013_AutoBlockage>();
            ent013AutoBlockage_List = ENT013_AutoBlockageRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            // All seven lists are replaced with the filtered results, so a child table with no
            // matches yields an empty list, not null.
            inboundOrderModel.ENT013_MST = ent013_mst;
            inboundOrderModel.ENT013_List = ent013_List;
            inboundOrderModel.ENT013_MIXED_List = ent013MIXED_List;
            inboundOrderModel.ENT013_REF_List = ent013REF_List;
            inboundOrderModel.ENT013_SERIAL_List = ent013SERIAL_List;
            inboundOrderModel.ENT013_MST_PROP_List = ent013MSTPROP_List;
            inboundOrderModel.ENT013_PROP_List = ent013PROP_List;
            inboundOrderModel.ENT013_AutoBlockage_List = ent013AutoBlockage_List;

            return inboundOrderModel;
        }
    }
}
