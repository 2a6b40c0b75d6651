/*
 * Declares the request wrappers for the SAP add operations; each inherits username and password
 * from RequestSAP and adds one list. Some lists carry grouped models such as FirmMasterModelSAP or
 * SKUMasterModelSAP, while addSKUPalet_Req, addSKUBarcode_Req and addSKUUnit_Req carry entity
 * lists directly.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using CyriTor.ServiceObjectsSAP.Common;
using CyriTor.ServiceObjectsSAP.Models;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyriTor.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addFirmMaster_Req: RequestSAP
    {
        /// <summary>
        /// Order 3 leaves 0 and 1 to the inherited credentials; base-class members are serialized
        /// before derived ones anyway, so the list always follows the password.
        /// </summary>
        [DataMember(Order = 3)]
        public List<FirmMasterModelSAP> FirmMasterList = new List<FirmMasterModelSAP>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addInboundOrder_Req:RequestSAP
    {
        [DataMember(Order = 3)]
        public List<InboundOrderV1ModelSAP> InboundOrderList = new List<InboundOrderV1ModelSAP>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addReservationOrder_Req:RequestSAP
    {
        [DataMember(Order = 3)]
        public List<ReservationOrderModelSAP> ReservationOrderList = new List<ReservationOrderModelSAP>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSalesOrderRequest_Req:RequestSAP
    {
        [DataMember(Order = 3)]
        public List<SalesOrderRequestModelSAP> SalesOrderRequestList = new List<SalesOrderRequestModelSAP>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addOutboundOrder_Req : RequestSAP
    {
        [DataMember(Order = 3)]
        public List<OutboundOrderV1ModelSAP> OutboundOrderList = new List<OutboundOrderV1ModelSAP>();

    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUPalet_Req : RequestSAP
    {
        /// <summary>
        /// Carries bare ENT004PL records, the same type that SKUMasterModelSAP nests under an
        /// ENT004 header.
        /// </summary>
        [DataMember(Order = 3)]
        public List<ENT004PL> ENT004PL_List = new List<ENT004PL>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUMaster_Req : RequestSAP
    {
        [DataMember(Order = 3)]
        public List<SKUMasterModelSAP> SKUMasterList = new List<SKUMasterModelSAP>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUBarcode_Req : RequestSAP
    {
        [DataMember(Order = 3)]
        public List<ENT003> ENT003_List = new List<ENT003>();
    }
    [DataContract(Namespace = "http://ellevel")]
    public class addSKUUnit_Req : RequestSAP
    {
        /// <summary>
        /// SKUUnitSAP rejects the request when this arrives null and otherwise passes the same list
        /// reference to the inner SKUUnit request.
        /// </summary>
        [DataMember(Order = 3)]
        public List<ENT004_UNIT> ENT004_UNIT_List = new List<ENT004_UNIT>();

    }

}
