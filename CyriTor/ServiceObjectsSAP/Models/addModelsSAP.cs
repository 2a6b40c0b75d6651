/*
 * Declares the per-record data contracts that group an entity header with its related child lists
 * for each SAP import operation. Each model pairs one header object with zero or more related
 * lists, and the request wrappers carry lists of these models. The Name on each contract sets the
 * XML element name, so the names on the wire differ from the C# class names. All contracts share
 * one XML namespace, which senders must match for the members to bind.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyriTor.ServiceObjectsSAP.Models
{
    /// <summary>
    /// Serialized as FirmMaster; it holds a single ENT002 record and a single ENT002_PROP record,
    /// both created up front rather than as lists.
    /// </summary>
    [DataContract(
        Name = "FirmMaster",
        Namespace = "http://ellevel")]
    public class FirmMasterModelSAP
    {
        [DataMember(Order = 0)]
        public ENT002 ENT002 = new ENT002();

        [DataMember(Order = 1)]
        public ENT002_PROP ENT002_PROP = new ENT002_PROP();
    }

    [DataContract(
        Name = "InboundOrderV1",
        Namespace = "http://ellevel")]
    public class InboundOrderV1ModelSAP
    {
        /// <summary>
        /// Unlike every other member here, this has no initializer, so it is null on a new model
        /// until assigned or filled by deserialization.
        /// </summary>
        [DataMember(Order = 0)]
        public ENT013_MST ENT013_MST;
        [DataMember(Order = 1)]
        public List<ENT013> ENT013_List = new List<ENT013>();
        [DataMember(Order = 2)]
        public List<ENT013_RefDate> ENT013_RefDate_List = new List<ENT013_RefDate>();
        [DataMember(Order = 3)]
        public List<ENT013_MST_PROP> ENT013_MST_PROP_List = new List<ENT013_MST_PROP>();
        [DataMember(Order = 4)]
        public List<ENT013_PROP> ENT013_PROP_List = new List<ENT013_PROP>();

    }
    [DataContract(
        Name = "ReservationOrder",
        Namespace = "http://ellevel")]
    public class ReservationOrderModelSAP
    {
        [DataMember(Order = 0)]
        public ENT203 ENT203 = new ENT203();
        [DataMember(Order = 1)]
        public List<ENT204> ENT204_List = new List<ENT204>();
    }

    [DataContract(
        Name = "SalesOrderRequest",
        Namespace = "http://ellevel")]
    public class SalesOrderRequestModelSAP
    {
        [DataMember(Order = 0)]
        public ENT201 ENT201 = new ENT201();
        [DataMember(Order = 1)]
        public List<ENT202> ENT202_List = new List<ENT202>();
    }

    [DataContract(
        Name = "OutboundOrderV1",
        Namespace = "http://ellevel")]
    public class OutboundOrderV1ModelSAP
    {
        [DataMember(Order = 0)]
        public ENT000 ENT000 = new ENT000();
        [DataMember(Order = 1)]
        public List<ENT001> ENT001_List = new List<ENT001>();
        [DataMember(Order = 2)]
        public List<ENT000_PROP> ENT000_PROP_List = new List<ENT000_PROP>();
        [DataMember(Order = 3)]
        public List<ENT001_PROP> ENT001_PROP_List = new List<ENT001_PROP>();
        [DataMember(Order = 4)]
        public List<ENT001_SERIAL> ENT001_SERIAL_List = new List<ENT001_SERIAL>();
        [DataMember(Order = 5)]
        public List<ENT001_REF> ENT001_REF_List = new List<ENT001_REF>();

    }
    /// <summary>
    /// Order fixes the element sequence: ENT004 is written first, then the ENT003, ENT004_UNIT,
    /// ENT004PL and ENT004_PROP lists, and senders must keep that order.
    /// </summary>
    [DataContract(Name = "SKUMaster", Namespace = "http://ellevel")]
    public class SKUMasterModelSAP
    {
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
