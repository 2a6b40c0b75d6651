/*
 * Declares a WCF service contract whose operations each take one request object named RequestBody
 * and return one result object, with no shared state or required call order visible here. The add
 * operations come first, grouped under master data and stock management headings; the get
 * operations under the integration table heading return lists. Each operation's wire name is fixed
 * by its Name value rather than by the C# method name.
 */
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;

namespace CyriTor
{
    /// <summary>
    /// The namespace becomes the XML namespace of the contract and its messages, so changing it
    /// breaks clients built against the current value; the extension contract uses the same value.
    /// </summary>
    [ServiceContract(Namespace = "http://ellevel")]
    public interface IEllevelServicePoolSAP
    {
        //SAP

        //Master Data 
        [OperationContract (Name = "addSKUMaster")]
        CyriTor.ServiceObjectsSAP.Results.addSKUMaster_Res addSKUMaster(CyriTor.ServiceObjectsSAP.Requests.addSKUMaster_Req RequestBody);

        /// <summary>
        /// As with every operation here, Name pins the operation name, so renaming the C# method
        /// keeps the wire name, while changing the Name string changes the default SOAP action that
        /// clients send.
        /// </summary>
        [OperationContract(Name = "addSKUUnit")]
        CyriTor.ServiceObjectsSAP.Results.addSKUUnit_Res addSKUUnit(CyriTor.ServiceObjectsSAP.Requests.addSKUUnit_Req RequestBody);

        [OperationContract(Name = "addSKUBarcode")]
        CyriTor.ServiceObjectsSAP.Results.addSKUBarcode_Res addSKUBarcode(CyriTor.ServiceObjectsSAP.Requests.addSKUBarcode_Req RequestBody);

        [OperationContract(Name = "addSKUPalet")]
        CyriTor.ServiceObjectsSAP.Results.addSKUPalet_Res addSKUPalet(CyriTor.ServiceObjectsSAP.Requests.addSKUPalet_Req RequestBody);

        [OperationContract(Name = "addFirmMaster")]
        CyriTor.ServiceObjectsSAP.Results.addFirmMaster_Res addFirmMaster(CyriTor.ServiceObjectsSAP.Requests.addFirmMaster_Req RequestBody);
        
        //Stock Management
        [OperationContract(Name = "addInboundOrder")]
        CyriTor.ServiceObjectsSAP.Results.addInboundOrder_Res addInboundOrder(CyriTor.ServiceObjectsSAP.Requests.addInboundOrder_Req RequestBody);

        [OperationContract(Name = "addOutboundOrder")]
        CyriTor.ServiceObjectsSAP.Results.addOutboundOrder_Res addOutboundOrder(CyriTor.ServiceObjectsSAP.Requests.addOutboundOrder_Req RequestBody);

        [OperationContract(Name = "addReservationOrder")]
        CyriTor.ServiceObjectsSAP.Results.addReservationOrder_Res addReservationOrder(CyriTor.ServiceObjectsSAP.Requests.addReservationOrder_Req RequestBody);

        /// <summary>
        /// The result and request types for this and the operations below come from the MiraTix
        /// namespace. The master data and order operations above use CyriTor types of the same
        /// shape of naming, so check the namespace when changing a type.
        /// </summary>
        [OperationContract(Name = "addDeliveryCancel")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryCancel_Res addDeliveryCancel(MiraTix.SAP.ServiceObjectsSAP.Requests.addDeliveryCancel_Req RequestBody);

        /// <summary>
        /// Province, county and district each have their own request and result pair, so a change
        /// to one of these types affects only its own operation.
        /// </summary>
        [OperationContract(Name = "addProvince")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addProvince_Res addProvince(MiraTix.SAP.ServiceObjectsSAP.Requests.addProvince_Req RequestBody);

        [OperationContract(Name = "addCounty")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addCounty_Res addCounty(MiraTix.SAP.ServiceObjectsSAP.Requests.addCounty_Req RequestBody);

        [OperationContract(Name = "addDistrict")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addDistrict_Res addDistrict(MiraTix.SAP.ServiceObjectsSAP.Requests.addDistrict_Req RequestBody);

        [OperationContract(Name = "addMultipleTransfer")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addMultipleTransfer_Res addMultipleTransfer(MiraTix.SAP.ServiceObjectsSAP.Requests.addMultipleTransfer_Req RequestBody);

        /// <summary>
        /// addInboundPallet and addInboundPalletFull use separate request and result types, so one
        /// can change without touching the other.
        /// </summary>
        [OperationContract(Name = "addInboundPallet")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addInboundPallet_Res addInboundPallet(MiraTix.SAP.ServiceObjectsSAP.Requests.addInboundPallet_Req RequestBody);

        [OperationContract(Name = "addPalletLotDateChange")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addPalletLotDateChange_Res addPalletLotDateChange(MiraTix.SAP.ServiceObjectsSAP.Requests.addPalletLotDateChange_Req RequestBody);

        [OperationContract(Name = "addInboundPalletFull")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addInboundPalletFull_Res addInboundPalletFull(MiraTix.SAP.ServiceObjectsSAP.Requests.addInboundPalletFull_Req RequestBody);

        /// <summary>
        /// The C# method shares the name addDeliveryCancel with the one above and is told apart
        /// only by its parameter type; the Name value gives it a distinct operation name, and
        /// without it WCF would reject the contract for having two operations of the same name.
        /// </summary>
        [OperationContract(Name = "addDeliveryPlan")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryPlan_Res addDeliveryCancel(MiraTix.SAP.ServiceObjectsSAP.Requests.addDeliveryPlan_Req RequestBody);

        /// <summary>
        /// The wire name addITSActive drops the underscore that the request and result type names
        /// carry.
        /// </summary>
        [OperationContract(Name = "addITSActive")]
        MiraTix.SAP.ServiceObjectsSAP.Results.addITS_Active_Res addITSActive(MiraTix.SAP.ServiceObjectsSAP.Requests.addITS_Active_Req RequestBody);

        //Integration Table
        [OperationContract(Name = "getOutBoundDeliveryList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getOutboundDelivery_Res getOutBoundDeliveryList(MiraTix.SAP.ServiceObjectsSAP.Requests.getOutboundDelivery_Req RequestBody);

        [OperationContract(Name = "getInboundDeliveryList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getInboundDeliveryList_Res getInboundDeliveryList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDeliveryList_Req RequestBody);

        /// <summary>
        /// This reuses the request type of getInboundDeliveryList, so adding a field to that
        /// request changes what both operations accept.
        /// </summary>
        [OperationContract(Name = "getInboundATFList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getInboundATFList_Res getInboundATFList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDeliveryList_Req RequestBody);

        /// <summary>
        /// The request type here is getInboundDelivery_Req, not the getInboundDeliveryList_Req used
        /// just above.
        /// </summary>
        [OperationContract(Name = "getInboundOrderStatusList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getInboundStatus_Res getInboundOrderStatusList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDelivery_Req RequestBody);

        [OperationContract(Name = "getInboundPalletGRList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getPalletList_Res getInboundPalletGRList(MiraTix.SAP.ServiceObjectsSAP.Requests.getPalletList_Req RequestBody);

        /// <summary>
        /// The request type is shared with getOutBoundDeliveryList, whose wire name spells OutBound
        /// where this one spells Outbound, and clients must match each exactly.
        /// </summary>
        [OperationContract(Name = "getOutboundOrderStatusList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getOutboundStatus_Res getOutboundOrderStatusList(MiraTix.SAP.ServiceObjectsSAP.Requests.getOutboundDelivery_Req RequestBody);

        /// <summary>
        /// getDynamicCountingList and getGeneralCountingList take the same getCountingList_Req and
        /// differ only in their result types.
        /// </summary>
        [OperationContract(Name = "getDynamicCountingList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getDynamicCountingList_Res getDynamicCountingList(MiraTix.SAP.ServiceObjectsSAP.Requests.getCountingList_Req RequestBody);

        [OperationContract(Name = "getGeneralCountingList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getGeneralCountingList_Res getGeneralCountingList(MiraTix.SAP.ServiceObjectsSAP.Requests.getCountingList_Req RequestBody);

        [OperationContract(Name = "getBlockageList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getBlockageList_Res getBlockageList(MiraTix.SAP.ServiceObjectsSAP.Requests.getBlockageList_Req RequestBody);

        /// <summary>
        /// Unlike addITSActive, its request and result type names carry no underscore.
        /// </summary>
        [OperationContract(Name = "getITSActiveList")]
        MiraTix.SAP.ServiceObjectsSAP.Results.getITSActiveList_Res getITSActiveList(MiraTix.SAP.ServiceObjectsSAP.Requests.getITSActiveList_Req RequestBody);
    }
}
