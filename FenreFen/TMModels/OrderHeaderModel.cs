/*
 * Holds the order header row of tbl_ent_order_header. The package, address and extras tables carry
 * their own ORDER_ID columns, and the header has no child collections, so each table is written
 * and read on its own. Dates, weights and volume are strings here, unlike the DateTime fields of
 * TMSOrderGarvovanModel.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_order_header")]
    [DataContract(Namespace = "")]
    public class OrderHeaderModel
    {
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        /// <summary>
        /// First data-contract member; this is the only model here whose DataMember order starts at
        /// 1, while the others start at 2.
        /// </summary>
        [DataMember(Order = 1)]
        public long? ClientID { get; set; }
        [DataMember(Order = 2)]
        public string MessageName { get; set; }
        [DataMember(Order = 3)]
        public string MessageVersion { get; set; }
        [DataMember(Order = 4)]
        public string MessageOperation { get; set; }
        [DataMember(Order = 5)]
        public string MessageReason { get; set; }
        /// <summary>
        /// Kept as text, so no date format is checked here; converting it to
        /// TMSOrderGarvovanModel.MessageDate, a DateTime, requires parsing.
        /// </summary>
        [DataMember(Order = 6)]
        public string MessageDate { get; set; }
        [DataMember(Order = 7)]
        public string TransportOrder { get; set; }
        [DataMember(Order = 8)]
        public string TransportOrderDate { get; set; }
        [DataMember(Order = 9)]
        public string Project { get; set; }
        [DataMember(Order = 10)]
        public string SubProject { get; set; }
        [DataMember(Order = 11)]
        public string ContratNo { get; set; }
        [DataMember(Order = 12)]
        public string OtherReference { get; set; }
        [DataMember(Order = 13)]
        public string ServiceOrdered { get; set; }
        [DataMember(Order = 14)]
        public string Server { get; set; }
        [DataMember(Order = 15)]
        public string Company { get; set; }
        [DataMember(Order = 16)]
        public string Warehouse { get; set; }
        [DataMember(Order = 17)]
        public string MovementType { get; set; }
        [DataMember(Order = 18)]
        public string MeansOfTransportation { get; set; }
        [DataMember(Order = 19)]
        public string LCLORLTL { get; set; }
        [DataMember(Order = 20)]
        public string CarriyingUnits { get; set; }

        [DataMember(Order = 21)]
        public string ServiceType { get; set; }
        [DataMember(Order = 22)]
        public string ServicePriority { get; set; }
        [DataMember(Order = 23)]
        public string RequestedWHCollectionDate { get; set; }
        [DataMember(Order = 24)]
        public string RequestedPickupDate { get; set; }
        [DataMember(Order = 25)]
        public string TotalGrossWeight { get; set; }
        [DataMember(Order = 26)]
        public string TotalNetWeight { get; set; }
        [DataMember(Order = 27)]
        public string TotalVolume { get; set; }
        [DataMember(Order = 28)]
        public string RequestedRoute { get; set; }
        [DataMember(Order = 29)]
        public string RequestedDeliveryDate { get; set; }
        [DataMember(Order = 30)]
        public string ScheduledDelivery { get; set; }
        [DataMember(Order = 31)]
        public string ScheduledDeliveryTimeorPeriod { get; set; }
        
        [DataMember(Order = 32)]
        public string SpecialInstructions { get; set; }
        [DataMember(Order = 33)]
        public string Notes { get; set; }
        [DataMember(Order = 34)]
        public string FILENAME { get; set; }
        /// <summary>
        /// With both attributes, STATUS is left out of XmlSerializer output but written by
        /// DataContractSerializer as member 35.
        /// </summary>
        [XmlIgnore]
        [DataMember(Order = 35)]
        public byte? STATUS { get; set; }
        /// <summary>
        /// Has XmlIgnore and no DataMember, so it appears in neither serialized form.
        /// </summary>
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }
        /// <summary>
        /// Has no attributes. Dapper.Contrib maps it as a column and XmlSerializer writes it, but
        /// DataContractSerializer skips it because it lacks DataMember.
        /// </summary>
        public long? LOG_ID { get; set; }

        /// <summary>
        /// New headers start with STATUS 0 and CREDATE set to the local construction time.
        /// </summary>
        public OrderHeaderModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;
        }
    }
}
