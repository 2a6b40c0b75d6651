/*
 * Holds the seven string fields that getInboundDeliveryList_Req and getInboundDelivery_Req send as
 * their query. The serializer writes them in Order sequence, CompanyCode first and Status last,
 * and any field left unset stays null.
 */
using FenreFen.WMModels;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Models
{
    [DataContract(Name = "InboundDeliveryQuery", Namespace = "http://ellevel")]
    public class InboundDeliveryQuerySAP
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
