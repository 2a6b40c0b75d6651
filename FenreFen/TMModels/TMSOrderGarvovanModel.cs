/*
 * Defines the JSON order shape for Newtonsoft.Json. TMSOrderGarvovanModel holds header data with
 * typed dates, a TMExternalFields block, party blocks that all share TMCustomer's fields and its
 * TMAddress, and lists of packages and option codes. Unlike the table models, these types carry no
 * database mapping and use decimal and DateTime where those models use strings, so moving data
 * between them needs conversions.
 */
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace FenreFen.TMModels
{
    public class TMSOrderGarvovanModel : IModelBase
    {
         
        public long MessageID { get; set; }
        public string MessageName { get; set; }
        public string MessageVersion { get; set; }
        public string MessageOperation { get; set; }
        public string MessageReason { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a JSON null here makes Newtonsoft throw, while a missing
        /// value leaves DateTime.MinValue; the same holds for the other DateTime properties.
        /// </summary>
        public DateTime MessageDate { get; set; }
        public string TransportOrder { get; set; }
        public DateTime TransportOrderDate { get; set; }
        public string WayBillNo { get; set; }
        public DateTime WayBillDate { get; set; }
        public string Project { get; set; }
        public string SubProject { get; set; }
        public string ContratNo { get; set; }
        public string OtherReference { get; set; }
        /// <summary>
        /// Carries its own Consignee_Reference alongside the top-level one, so the same reference
        /// can appear twice in the JSON with different values.
        /// </summary>
        public TMExternalFields ExternalFields { get; set; }
        public string Consignee_Reference { get; set; }
        public string ServiceOrdered { get; set; }
        public string Server { get; set; }
        public string Company { get; set; }
        public string Warehouse { get; set; }
        public string MovementType { get; set; }
        public string MeansOfTransportation { get; set; }
        public string LCLORLTL { get; set; }
        public string CarriyingUnits { get; set; }
        public string ServiceType { get; set; }
        public string ServicePriority { get; set; }
        public string RequestedWHCollectionDate { get; set; }
        public DateTime RequestedPickupDate { get; set; }
        public string TotalGrossWeight { get; set; }
        public string TotalNetWeight { get; set; }
        public string TotalVolume { get; set; }
        public string RequestedRoute { get; set; }
        public DateTime RequestedDeliveryDate { get; set; }
        public string ScheduledDelivery { get; set; }
        public string ScheduledDeliveryTimeorPeriod { get; set; }        
        public string SpecialInstructions { get; set; }
        public string Incoterm { get; set; }
        public TMCustomer Customer { get; set; }
        public TMShipper Shipper { get; set; }
        public TMConsignee Consignee { get; set; }
        /// <summary>
        /// JsonIgnore drops FromAddress, ToAddress and Carrier from both written and read JSON, so
        /// they are only set and used in code.
        /// </summary>
        [JsonIgnore]
        public TMFromAddress FromAddress { get; set; }
        [JsonIgnore]
        public TMToAddress ToAddress { get; set; }
        [JsonIgnore]
        public TMCarrier Carrier { get; set; }
        /// <summary>
        /// The initializers run when Newtonsoft creates the object, so a JSON document without
        /// these keys yields true and false respectively.
        /// </summary>
        public bool isFromLogisticUnit { get; set; } = true;
        public bool isToLogisticUnit { get; set; } = false;
        /// <summary>
        /// Newtonsoft treats properties without an Order as -1, so Packages (45) and ProductOptions
        /// (46) are written after every other property, in that order.
        /// </summary>
        [JsonProperty(Order = 45)]
        public List<TMPackage> Packages { get; set; }
        [JsonProperty(Order = 46)]
        public List<TMOptionCode> ProductOptions { get; set; }

    }

    public class TMExternalFields
    { 
        public string Consignee_Reference { get; set; }
        public decimal mal_bedeli { get; set; }
        public string mal_bedeli_para_birimi { get; set; }
        public string STT_NO { get; set; }
        public string Land_STT { get; set; }
    }

    /// <summary>
    /// The shared shape for every party type; the subclasses below add no members and differ only
    /// by type.
    /// </summary>
    public class TMCustomer : ICustomer
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public TMAddress Address { get; set; }
        public string Location { get; set; }
        public string TaxOffice { get; set; }
        public string TaxRegNo { get; set; }
    }

    public class TMShipper : TMCustomer
    {

    }

    public class TMConsignee : TMCustomer
    {

    }

    public class TMFromAddress : TMCustomer
    {
       
    }

    public class TMToAddress : TMCustomer
    {
         
    }

    public class TMCarrier : TMCustomer
    {
       
    }

    /// <summary>
    /// Holds the same address fields as OrderAddressModel, without the company, tax and location
    /// fields, which TMCustomer holds instead.
    /// </summary>
    public class TMAddress
    {
        public string FormOfAddress { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string BuildingNo { get; set; }
        public string PostalCode { get; set; }
        public string TownVillage { get; set; } 
        public string County { get; set; }
        public string CityName { get; set; }
        public string CityCode { get; set; }
        public string Region { get; set; }
        public string Country { get; set; }
    }

    public class TMItem
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// The JSON key follows the property name, so it is written and read as QantityUOM, not as
        /// the QuantityUOM of OrderItemModel.
        /// </summary>
        public string QantityUOM { get; set; }
        public string MaterialGroup { get; set; }
        public string SerialNo { get; set; }
        public string ItemRef1 { get; set; }
        public string ItemRef2 { get; set; }
        public string ItemRef3 { get; set; }
        public string Lot1 { get; set; }
        public string Lot2 { get; set; }
        public string Lot3 { get; set; }

    }

    public class TMProductType 
    {
        /// <summary>
        /// Newtonsoft serializes public fields, so this list is written as OptionCodes. It starts
        /// empty, and by default Newtonsoft fills that existing list on read.
        /// </summary>
        public List<TMOptionCode> OptionCodes = new List<TMOptionCode>();
    }

    public class TMOptionCode
    {
        public string OptionCode { get; set; }
        public decimal Price { get; set; }
        public decimal Currency { get; set; }
        public DateTime processDate { get; set; }
        public string Description { get; set; }
        public string ContactName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
}
