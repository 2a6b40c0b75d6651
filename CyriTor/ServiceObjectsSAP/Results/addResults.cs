/*
 * Declares the response wrappers for the SAP add operations; each extends ResultSAP's state and
 * message with one list of ProcessResult entries. SKUUnitSAP shows the pattern: it fills
 * addSKUUnit_Res from the inner handler's response, or sets state -1 and a message while the list
 * stays empty. Every wrapper has the same shape, differing only in type name.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using CyriTor.ServiceObjectsSAP.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WMSServiceCore.Helpers;

namespace CyriTor.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class addReservationOrder_Res:ResultSAP
    {
        /// <summary>
        /// Order 2 places the list after the inherited state and message. Because the list is
        /// created on construction, a rejected request returns an empty list rather than null.
        /// </summary>
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUBarcode_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUPalet_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addFirmMaster_Res:ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addInboundOrder_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addOutboundOrder_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();

    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUMaster_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUUnit_Res : ResultSAP
    {
        [DataMember(Order = 2)]
        public List<WMSServiceCore.Helpers.ProcessResult> processResult = new List<ProcessResult>();
    }
}
