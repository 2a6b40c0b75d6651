/*
 * Data contract of five string filters, for company, warehouse, SKU, type and status, serialised
 * in that order; each stays null unless the caller sets it.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    [DataContract(Namespace = "http://ellevel", Name = "BlockageQuery")]
    public class BlockageQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public string WarehouseCode;
        [DataMember(Order = 2)]
        public string SkuCode;
        [DataMember(Order = 3)]
        public string Type;
        [DataMember(Order = 4)]
        public string Status;
    }
}
