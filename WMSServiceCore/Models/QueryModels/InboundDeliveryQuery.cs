/*
 * Data contract of seven string filters for inbound deliveries: company, warehouse, order number,
 * Firma, movement type, type and status, serialised in that order. Every field is null until set.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    [DataContract(Namespace = "http://ellevel", Name = "InboundDeliveryQuery")]
    public class InboundDeliveryQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public string WarehouseCode;
        [DataMember(Order = 2)]
        public string OrderNumber;
        [DataMember(Order = 3)]
        public string Firma;
        [DataMember(Order = 4)]
        public string MovementType;
        [DataMember(Order = 5)]
        public string Type;
        [DataMember(Order = 6)]
        public string Status;
    }
}
