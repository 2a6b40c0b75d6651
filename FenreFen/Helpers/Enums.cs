/*
 * Groups the shared enumerations into one static class: service method identifiers, log kinds, log
 * direction, field data types, cargo firms and system identifiers. Only Methods sets explicit
 * values. Every other enum numbers its members from 0 in the order they are declared, so inserting
 * or reordering members changes the numeric value of every member after that point.
 */
namespace FenreFen.Helpers
{
    public static class Enums
    {
        /// <summary>
        /// Values run implicitly from SKUMaster_Service = 0 up to District_Master_Service = 30.
        /// GetList_Services is then pinned at 101.
        /// </summary>
        public enum Methods
        {
            SKUMaster_Service,
            FirmMaster_Service,
            FirmAddress_Service,
            InboundOrder_Service,
            OutboundOrder_Service,
            SKUBarcode_Service,
            SKUUnit_Service,
            SKUPalet_Service,
            SKUProp_Service,

            OutboundOrderDelivery_Service,
            IntegrationTableUpdate_Service,
            InboundOrderDelivery_Service,
            DeliveryStatus_Service,
            InboundATFList_Service,
            OutboundOrderList_Service,
            OwnerShip_Service,
            ViewData_Service,
            InboundStatusList_Service,
            OutboundStatusList_Service,
            InboundPallet_Service,
            InboundPalletSerial_Service,
            InboundPalletList_Service,
            InboundPalletBlokage_Service,
            OutboundOrderDeliveryBox_Service,
            SKUProductTree_Service,
            OutboundOrderProp_Service,

            UlusSAS_Service,
            DeliveryCancel_Service,
            Province_Master,
            County_Master,
            District_Master,

            /// <summary>
            /// Any new member inserted just above this line would get 31, which duplicates
            /// OutboundOrderCustConfirm_Service.
            /// </summary>
            GetList_Services=101,

            /// <summary>
            /// Setting this to 31 restarts the sequence after District_Master (30). Without it, the
            /// members below would continue from 102. ReservationOrder_Service ends the list at 53.
            /// </summary>
            OutboundOrderCustConfirm_Service = 31,
            SKULotBlockage_Service,
            MultipleTransfer_Service,
            PalletLotDateChange_Service,
            OutputDocument_Service,
            InboundPalletFull_Service,
            ATFPaletBlokeCoz_Service,
            FirmGroup_Service,
            VirtualWarehouseMovement_Service,
            InboundImportNumber_Service,
            InboundFlowThrough_Service,
            LOTMASTER_Service, 
            AtfSkuLotChange_EGK1_Service,
            DeliveryPlan_Service, 
            GetLinePalletNumber_SHB_Service, 
            addCargoLabel_Service , 
            GetWMSStockData_COLN_Service, 
            SalesOrderRequest_Service, 
            GetWMSWayBillList_COLN_Service, 
            addWMSOrderCancel_COLN_Service,
            addITSActive_Service,
            GetITSActive_Service, 
            ReservationOrder_Service
        }

        /// <summary>
        /// Implicitly numbered: Success = 0, Info = 1, Error = 2, Sistem = 3.
        /// </summary>
        public enum LogType
        {
            Success,
            Info,
            Error,
            Sistem
        }

        public enum LogBaseType
        {
            Receive,
            Send
        }

        public enum FieldType
        {
            STRING,
            DECIMAL,
            DATETIME,
            BOOLEAN
        }

        public enum CargoFirms
        {
            MNG,
            UPS,
            BRINGO
        }

        /// <summary>
        /// Numbered from 0 in declaration order, so EllevelTV = 12 and WM = 14.
        /// </summary>
        public enum EllevelSystems
        {
            EllevelWM_CLIENT,
            EllevelWM_HH,
            EllevelWM_PLUS,
            EllevelWM_MTS_WEB,
            EllevelWM_MTS_MOBILE,
            Ellevel_INTEGRATION,
            Ellevel_TM,
            Ellevel_DATACOLLECT,
            EllevelWM_HH_ANDROID,
            EllevelWM_HH_TIM,
            EllevelWM_CLIENT_API,
            Ellevel_TM_API,
            EllevelTV,
            Ellevel_TM_HH,
            WM
        }
    }
}
