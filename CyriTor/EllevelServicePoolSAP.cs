/*
 * Exposes the SAP-facing service operations by handing each request to a matching handler object
 * and returning that handler's result unchanged. Every operation creates a new handler instance
 * for its own call, so this class keeps no fields and no state passes between calls or operations.
 * The first group of operations takes the unqualified request and result types, while the later
 * group names the MiraTix.SAP request and result types explicitly. Some handlers serve more than
 * one operation, such as the inbound list, outbound list and ITS handlers. In those cases each
 * operation calls a different method on its own fresh instance.
 */
using CyriTor.ServiceObjectsSAP.Services;
using WMSServiceCore.Models.SKUMaster;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using System.ServiceModel;
using MiraTix.SAP.ServiceObjectsSAP.Services;
using CyriTor.ServiceObjectsSAP.Results;
using CyriTor.ServiceObjectsSAP.Requests;
using WMSServiceCore.Helpers;

namespace CyriTor
{
    /// <summary>
    /// The ServiceBehavior Namespace sets the XML namespace WCF uses for this service in its
    /// metadata, and each handler class below carries the same value.
    /// </summary>
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class EllevelServicePoolSAP : IEllevelServicePoolSAP
    {
        public EllevelServicePoolSAP()
        {

            ConnectionSettings connectionSettings = new ConnectionSettings();
        }

        /// <summary>
        /// SKUMasterSAP rejects a null request or a null SKUMasterList with state -1 before any
        /// business call, and otherwise rebuilds each SKU entry for the MiraTix SKUMaster object.
        /// </summary>
        public addSKUMaster_Res addSKUMaster(addSKUMaster_Req RequestBody)
        {
            SKUMasterSAP oSKUMaster = new SKUMasterSAP();
            return oSKUMaster.addSKUMaster(RequestBody);
        }
        /// <summary>
        /// The result of SKUUnitSAP.addSKUUnit is returned as it comes back, with nothing added
        /// here.
        /// </summary>
        public addSKUUnit_Res addSKUUnit(addSKUUnit_Req RequestBody)
        {
            SKUUnitSAP oSKUUnit = new SKUUnitSAP();
            return oSKUUnit.addSKUUnit(RequestBody);
        }
        /// <summary>
        /// SKUBarcodeSAP hands ENT003_List over as a whole list instead of item by item; a null
        /// list yields state -1.
        /// </summary>
        public addSKUBarcode_Res addSKUBarcode(addSKUBarcode_Req RequestBody)
        {
            SKUBarcodeSAP oSKUBarcode = new SKUBarcodeSAP();
            return oSKUBarcode.addSKUBarcode(RequestBody);
        }

        /// <summary>
        /// SKUPaletSAP works like the barcode handler but with ENT004PL_List.
        /// </summary>
        public addSKUPalet_Res addSKUPalet(addSKUPalet_Req RequestBody)
        {
            SKUPaletSAP oSKUPalet = new SKUPaletSAP();
            return oSKUPalet.addSKUPalet(RequestBody);
        }
        /// <summary>
        /// FirmMasterSAP copies only ENT002 and ENT002_PROP from each firm entry into the warehouse
        /// request.
        /// </summary>
        public addFirmMaster_Res addFirmMaster(addFirmMaster_Req RequestBody)
        {
            FirmMasterSAP oFirmMaster = new FirmMasterSAP();
            return oFirmMaster.addFirmMaster(RequestBody);
        }
        /// <summary>
        /// InboundOrderSAP rebuilds each order as an InboundOrderV1Model before calling the
        /// business object.
        /// </summary>
        public addInboundOrder_Res addInboundOrder(addInboundOrder_Req RequestBody)
        {
            InboundOrderSAP oInboundOrder = new InboundOrderSAP();
            return oInboundOrder.addInboundOrder(RequestBody);
        }
        /// <summary>
        /// OutboundOrderSAP rebuilds each order as an OutboundOrderV1Model before calling the
        /// business object.
        /// </summary>
        public addOutboundOrder_Res addOutboundOrder(addOutboundOrder_Req RequestBody)
        {
            OutboundOrderSAP oOutboundOrderSAP = new OutboundOrderSAP();
            return oOutboundOrderSAP.addOutboundOrder(RequestBody);
        }
        /// <summary>
        /// ReservationOrderSAP carries ENT203 and ENT204_List per order.
        /// </summary>
        public addReservationOrder_Res addReservationOrder(addReservationOrder_Req RequestBody)
        {
            ReservationOrderSAP oReservationOrderSAP = new ReservationOrderSAP();
            return oReservationOrderSAP.addReservationOrder(RequestBody);
        }
        /// <summary>
        /// This uses the MiraTix request and result types, not the CyriTor ones. Swapping them
        /// changes the message contract seen by callers.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryCancel_Res addDeliveryCancel(MiraTix.SAP.ServiceObjectsSAP.Requests.addDeliveryCancel_Req RequestBody)
        {
            // The MiraTix request goes to DeliveryCancelSAP as received, with no conversion in
            // this class.
            DeliveryCancelSAP oDeliveryCancelSAP = new DeliveryCancelSAP();
            return oDeliveryCancelSAP.addDeliveryCancel(RequestBody);
        }
        /// <summary>
        /// Province, county and district each use their own handler and their own MiraTix request
        /// and result types.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addProvince_Res addProvince(MiraTix.SAP.ServiceObjectsSAP.Requests.addProvince_Req RequestBody)
        {
            ProvinceSAP oProvinceSAP = new ProvinceSAP();
            return oProvinceSAP.addProvince(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.addCounty_Res addCounty(MiraTix.SAP.ServiceObjectsSAP.Requests.addCounty_Req RequestBody)
        {
            CountySAP oCountySAP = new CountySAP();
            return oCountySAP.addCounty(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.addDistrict_Res addDistrict(MiraTix.SAP.ServiceObjectsSAP.Requests.addDistrict_Req RequestBody)
        {
            DistrictSAP oDistrictSAP = new DistrictSAP();
            return oDistrictSAP.addDistrict(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.addMultipleTransfer_Res addMultipleTransfer(MiraTix.SAP.ServiceObjectsSAP.Requests.addMultipleTransfer_Req RequestBody)
        {
            MultipleTransferSAP oMultipleTransfer = new MultipleTransferSAP();
            return oMultipleTransfer.addMultipleTransfer(RequestBody);
        }
        /// <summary>
        /// The plain and full inbound pallet operations use separate handlers and separate request
        /// types.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addInboundPallet_Res addInboundPallet(MiraTix.SAP.ServiceObjectsSAP.Requests.addInboundPallet_Req RequestBody)
        {
            InboundPalletSAP oInboundPalletSAP = new InboundPalletSAP();
            return oInboundPalletSAP.addInboundPallet(RequestBody);
        }
        /// <summary>
        /// Lot and date changes for pallets use the MiraTix types as well. The handler renames the
        /// incoming list onto the warehouse request.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addPalletLotDateChange_Res addPalletLotDateChange(MiraTix.SAP.ServiceObjectsSAP.Requests.addPalletLotDateChange_Req RequestBody)
        {
            // PalletLotDateChangeSAP returns state -1 when the request or its ent030List is null.
            PalletLotDateChangeSAP oPalletLotDateChangeSAP = new PalletLotDateChangeSAP();
            return oPalletLotDateChangeSAP.addPalletLotDateChange(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.addInboundPalletFull_Res addInboundPalletFull(MiraTix.SAP.ServiceObjectsSAP.Requests.addInboundPalletFull_Req RequestBody)
        {
            InboundPalletFullSAP oInboundPalletFullSAP = new InboundPalletFullSAP();
            return oInboundPalletFullSAP.addInboundPalletFull(RequestBody);
        }
        /// <summary>
        /// This is an overload of addDeliveryCancel that C# tells apart only by its
        /// addDeliveryPlan_Req parameter, and it routes to DeliveryPlanSAP.addDeliveryPlan rather
        /// than to the cancel handler.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryPlan_Res addDeliveryCancel(MiraTix.SAP.ServiceObjectsSAP.Requests.addDeliveryPlan_Req RequestBody)
        {
            DeliveryPlanSAP oDeliveryPlanSAP = new DeliveryPlanSAP();
            return oDeliveryPlanSAP.addDeliveryPlan(RequestBody);
        }
        /// <summary>
        /// ITSActiveSAP also backs getITSActiveList, and each operation creates its own instance.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addITS_Active_Res addITSActive(MiraTix.SAP.ServiceObjectsSAP.Requests.addITS_Active_Req RequestBody)
        {
            ITSActiveSAP oITSActive = new ITSActiveSAP();
            return oITSActive.addITSActive(RequestBody);
        }

        /// <summary>
        /// This operation shares OutboundListsSAP and getOutboundDelivery_Req with
        /// getOutboundOrderStatusList.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getOutboundDelivery_Res getOutBoundDeliveryList(MiraTix.SAP.ServiceObjectsSAP.Requests.getOutboundDelivery_Req RequestBody)
        {
            OutboundListsSAP oOutboundList = new OutboundListsSAP();
            return oOutboundList.getOutboundDeliveryList(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.getInboundDeliveryList_Res getInboundDeliveryList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDeliveryList_Req RequestBody)
        {
            InboundListsSAP oInboundListsSAP = new InboundListsSAP();
            return oInboundListsSAP.getInboundDeliveryList(RequestBody);
        }
        /// <summary>
        /// It takes the same getInboundDeliveryList_Req as getInboundDeliveryList; the two differ
        /// only in which InboundListsSAP method runs and in the result type.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getInboundATFList_Res getInboundATFList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDeliveryList_Req RequestBody)
        {
            InboundListsSAP oInboundListsSAP = new InboundListsSAP();
            return oInboundListsSAP.getInboundATFList(RequestBody);
        }
        /// <summary>
        /// The exposed name is getInboundOrderStatusList, but the handler method is
        /// getInboundStatusList, and it takes getInboundDelivery_Req rather than the list request.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getInboundStatus_Res getInboundOrderStatusList(MiraTix.SAP.ServiceObjectsSAP.Requests.getInboundDelivery_Req RequestBody)
        {
            InboundListsSAP oInboundListsSAP = new InboundListsSAP();
            return oInboundListsSAP.getInboundStatusList(RequestBody);
        }
        /// <summary>
        /// It is exposed as getInboundPalletGRList but runs PalletListsSAP.getInboundPalletList.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getPalletList_Res getInboundPalletGRList(MiraTix.SAP.ServiceObjectsSAP.Requests.getPalletList_Req RequestBody)
        {
            PalletListsSAP oPalletListsSAP = new PalletListsSAP();
            return oPalletListsSAP.getInboundPalletList(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.getOutboundStatus_Res getOutboundOrderStatusList(MiraTix.SAP.ServiceObjectsSAP.Requests.getOutboundDelivery_Req RequestBody)
        {
            OutboundListsSAP oOutboundListsSAP = new OutboundListsSAP();
            return oOutboundListsSAP.getOutboundOrderStatusList(RequestBody);
        }
        /// <summary>
        /// Dynamic and general counting lists share getCountingList_Req and differ in handler and
        /// result type.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getDynamicCountingList_Res getDynamicCountingList(MiraTix.SAP.ServiceObjectsSAP.Requests.getCountingList_Req RequestBody)
        {
            DynamicCountingListSAP oDynamicCountingListSAP = new DynamicCountingListSAP();
            return oDynamicCountingListSAP.getDynamicCountingList(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.getGeneralCountingList_Res getGeneralCountingList(MiraTix.SAP.ServiceObjectsSAP.Requests.getCountingList_Req RequestBody)
        {
            GeneralCountingListSAP oGeneralCountingListSAP = new GeneralCountingListSAP();
            return oGeneralCountingListSAP.getGeneralCountingList(RequestBody);
        }
        public MiraTix.SAP.ServiceObjectsSAP.Results.getBlockageList_Res getBlockageList(MiraTix.SAP.ServiceObjectsSAP.Requests.getBlockageList_Req RequestBody)
        {
            BlockageListSAP oBlockageListSAP = new BlockageListSAP();
            return oBlockageListSAP.getBlockageList(RequestBody);
        }

        /// <summary>
        /// It uses the same handler class as addITSActive, but calls getITSActiveList on a separate
        /// instance.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.getITSActiveList_Res getITSActiveList(MiraTix.SAP.ServiceObjectsSAP.Requests.getITSActiveList_Req RequestBody)
        {
            ITSActiveSAP oITSActiveSAP = new ITSActiveSAP();
            return oITSActiveSAP.getITSActiveList(RequestBody);
        }
    }
}
