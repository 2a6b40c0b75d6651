/*
 * Saves and loads a SKU master: an ENT004 record plus ENT003, ENT004PL, ENT004_UNIT and
 * ENT004_PROP child rows, each handled by its own repository built from the same connection
 * string. Add writes the ENT004 record first, then each child row with a separate Add call,
 * skipping null lists. Get finds the ENT004 record by ID, then fetches each child table in full
 * and keeps the rows whose code matches S04MKOD.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using WMSServiceCore.Models.SKUMaster;
using FenreFen.WMRepositories;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Linq;

namespace WMSServiceCore.Repositories.SKUMaster
{
    public class SKUMasterRepository : GenericRepository<WMSServiceCore.Models.SKUMaster.SKUMasterModel>
    {
        string connStr;
        /// <summary>
        /// Three of these repositories are public, so callers can reach ENT004, ENT003 and unit
        /// data directly.
        /// </summary>
        public ENT004Repository ent004Rep;
        public ENT003Repository ent003Rep;
        ENT004PLRepository ent004plRep;
        public ENT004_UNITRepository ent004_unitRep;
        ENT004_PROPRepository ent004_propRep;

        public SKUMasterRepository(string connStr):base(connStr)
        {
            this.connStr = connStr;
            ent004Rep = new ENT004Repository(this.connStr);
            ent003Rep = new ENT003Repository(this.connStr);
            ent004plRep = new ENT004PLRepository(this.connStr);
            ent004_unitRep = new ENT004_UNITRepository(this.connStr);
            ent004_propRep = new ENT004_PROPRepository(this.connStr);
        }
        public long Add(SKUMasterModel SKUMaster)
        {

            
            // The returned ID is the one from the ENT004 insert. Child inserts do not change it.
            long ID = ent004Rep.Add(SKUMaster.ENT004);
            if (SKUMaster.ENT003_List != null)
            {
                // Rows are inserted one at a time, in list order.
                foreach(var ent003 in SKUMaster.ENT003_List)
                {
                    ent003Rep.Add(ent003);
                }
            }
            if (SKUMaster.ENT004_UNIT_List != null)
            {
                foreach (var ent004_unit in SKUMaster.ENT004_UNIT_List)
                {
                    ent004_unitRep.Add(ent004_unit);
                }
            }
            if (SKUMaster.ENT004PL_List != null)
            {
                foreach (var ent004pl in SKUMaster.ENT004PL_List)
                {
                    ent004plRep.Add(ent004pl);
                }
            }
            if (SKUMaster.ENT004_PROP_List != null)
            {
                foreach (var ent004Prop in SKUMaster.ENT004_PROP_List)
                {
                    ent004_propRep.Add(ent004Prop);
                }
            }
            return ID;
        }
        public SKUMasterModel Get(long ID)
        {
            SKUMasterModel model = new SKUMasterModel();
            ENT004 ent004 = ent004Rep.Get(ID);
            model.ENT004 = ent004;


            List<ENT003> ent003List = new List<ENT003>();
            // ENT003 rows link through S03MKOD. The other child tables below link through S04MKOD.
            ent003List = ent003Rep.GetAll().Where(p => p.S03MKOD == ent004.S04MKOD).ToList();
            model.ENT003_List = ent003List;

            List<ENT004PL> ent004PlList = new List<ENT004PL>();
            // Each GetAll reads the entire table before filtering in memory.
            ent004PlList = ent004plRep.GetAll().Where(p => p.S04MKOD == ent004.S04MKOD).ToList();
            model.ENT004PL_List = ent004PlList;

            List<ENT004_UNIT> ent004_UnitList = new List<ENT004_UNIT>();
            ent004_UnitList = ent004_unitRep.GetAll().Where(p => p.S04MKOD == ent004.S04MKOD).ToList();
            model.ENT004_UNIT_List = ent004_UnitList;

            List<ENT004_PROP> ent004_PropList = new List<ENT004_PROP>();
            ent004_PropList = ent004_propRep.GetAll().Where(p => p.S04MKOD == ent004.S04MKOD).ToList();
            model.ENT004_PROP_List = ent004_PropList;

            return model;
        }
    }


}
