/*
 * Data contract of six string filters for pallets: company, warehouse, FromFirm, movement type,
 * pallet number and status. PalletNo is text here, and every field stays null until set.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    [DataContract(Namespace = "http://ellevel", Name = "PalletQuery")]
    public class PalletQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public string WarehouseCode;
        [DataMember(Order = 2)]
        public string FromFirm;
        [DataMember(Order = 3)]
        public string MovementType;
        [DataMember(Order = 4)]
        public string PalletNo;
        [DataMember(Order = 5)]
        public string Status;
    }
}
