/*
 * Data contract of filters for outbound deliveries: company, warehouse, order number, Firma,
 * movement type, type, status and YuklemeNo as strings, then a start date and a delivery note
 * flag.
 */
using System;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    [DataContract(Namespace = "http://ellevel", Name = "OutboundDeliveryQuery")]
    public class OutboundDeliveryQuery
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
        [DataMember(Order = 7)]
        public string YuklemeNo;
        /// <summary>
        /// StartDate and the flag below are nullable, so a request may leave them out and they stay
        /// null.
        /// </summary>
        [DataMember(Order = 8)]
        public DateTime? StartDate;
        [DataMember(Order = 9)]
        public bool? DeliveryNoteControl;
    }
}
