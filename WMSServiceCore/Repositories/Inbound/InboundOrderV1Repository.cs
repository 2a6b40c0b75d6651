/*
 * Follows the same header-plus-children pattern as InboundOrderASNRepository, but for
 * InboundOrderV1Model, with four child lists: ENT013, ENT013_RefDate, ENT013_MST_PROP and
 * ENT013_PROP. Add writes the header, returns its ID and bulk-adds each non-null list. Get reloads
 * the header by ID and matches children on the header's S13SKOD and S13BNUM.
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
using WMSServiceCore.Models.Inbounds;

namespace WMSServiceCore.Repositories.Inbound
{
    public class InboundOrderV1Repository : GenericRepository<InboundOrderV1Model>
    {
        private string connStr;
        public ENT013_MSTRepository ENT013_MSTRep;
        public ENT013Repository ENT013Rep;
        private ENT013_RefDateRepository ENT013_RefDateRep;
        private ENT013_PROPRepository ENT013_PROPRep;
        private ENT013_MST_PROPRepository ENT013_MST_PROPRep;

        /// <summary>
        /// Every repository, the base included, receives the one connection string given here, so
        /// all four child tables and the header share a database.
        /// </summary>
        public InboundOrderV1Repository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT013Rep = new ENT013Repository(connStr);
            ENT013_MSTRep = new ENT013_MSTRepository(connStr);
            ENT013_RefDateRep = new ENT013_RefDateRepository(connStr);
            ENT013_PROPRep = new ENT013_PROPRepository(connStr);
            ENT013_MST_PROPRep = new ENT013_MST_PROPRepository(connStr);
        }

        /// <summary>
        /// The returned ID comes from the header insert alone. Child rows are tied to the header
        /// only through matching S13SKOD and S13BNUM, which this method does not set, so the caller
        /// must fill them in. A null list is skipped, while an empty one still reaches AddBulk.
        /// </summary>
        public long Add(InboundOrderV1Model InboundOrder)
        {
            long ID = ENT013_MSTRep.Add(InboundOrder.ENT013_MST);

            if (InboundOrder.ENT013_List != null)
                ENT013Rep.AddBulk(InboundOrder.ENT013_List);

            if (InboundOrder.ENT013_RefDate_List != null)
                ENT013_RefDateRep.AddBulk(InboundOrder.ENT013_RefDate_List);

            if (InboundOrder.ENT013_MST_PROP_List != null)
                ENT013_MST_PROPRep.AddBulk(InboundOrder.ENT013_MST_PROP_List);

            if (InboundOrder.ENT013_PROP_List != null)
                ENT013_PROPRep.AddBulk(InboundOrder.ENT013_PROP_List);

            return ID;
        }

        /// <summary>
        /// The header is placed on the model before the children are read. If Get yields null, the
        /// model still holds it, but the first filter that compares a child row then throws.
        /// </summary>
        public InboundOrderV1Model Get(long ID)
        {
            InboundOrderV1Model inboundOrderModel = new InboundOrderV1Model();

            var ent013_mst = ENT013_MSTRep.Get(ID);
            inboundOrderModel.ENT013_MST = ent013_mst;

            List<ENT013> ent013_List = new List<ENT013>();
            ent013_List = ENT013Rep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_RefDate> ent013_RefDate_List = new List<ENT013_RefDate>();
            ent013_RefDate_List = ENT013_RefDateRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_PROP> ent013PROP_List = new List<ENT013_PROP>();
            ent013PROP_List = ENT013_PROPRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            List<ENT013_MST_PROP> ent013MSTPROP_List = new List<ENT013_MST_PROP>();
            ent013MSTPROP_List = ENT013_MST_PROPRep.GetAll().Where(p => p.S13SKOD == ent013_mst.S13SKOD && p.S13BNUM == ent013_mst.S13BNUM).ToList();

            // Each list is replaced with its filtered result, which is empty when nothing matches.
            inboundOrderModel.ENT013_List = ent013_List;
            inboundOrderModel.ENT013_RefDate_List = ent013_RefDate_List;
            inboundOrderModel.ENT013_PROP_List = ent013PROP_List;
            inboundOrderModel.ENT013_MST_PROP_List = ent013MSTPROP_List;

            return inboundOrderModel;
        }
    }
}
