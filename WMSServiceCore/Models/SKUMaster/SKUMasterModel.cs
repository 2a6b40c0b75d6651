/*
 * Data contract for one item: the ENT004 row followed by its ENT003, unit, pallet and property
 * lists in DataMember order. A new instance starts with an empty row and empty lists.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.SKUMaster
{
    /// <summary>
    /// One item with its barcodes, units, pallets and properties.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "SKUMaster")]
    public class SKUMasterModel
    {
        /// <summary>
        /// SKUMaster's Save takes this row's S04SKOD and S04MKOD as the entity's company and code.
        /// </summary>
        [DataMember(Order = 0)]
        public ENT004 ENT004 = new ENT004();
        [DataMember(Order = 1)]
        public List<ENT003> ENT003_List = new List<ENT003>();
        [DataMember(Order = 2)]
        public List<ENT004_UNIT> ENT004_UNIT_List = new List<ENT004_UNIT>();
        [DataMember(Order = 3)]
        public List<ENT004PL> ENT004PL_List = new List<ENT004PL>();
        [DataMember(Order = 4)]
        public List<ENT004_PROP> ENT004_PROP_List = new List<ENT004_PROP>();
    }
}
