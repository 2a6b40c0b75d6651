/*
 * Holds one dangerous-goods record in tbl_ent_order_dangerInfo, mapped by Dapper.Contrib, under
 * the same serialization rules as the other order models. DataContractSerializer writes DataMember
 * properties 2 to 20 in order, and XmlSerializer skips the XmlIgnore ones.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_order_dangerInfo")]
    [DataContract(Namespace = "")]
    public class OrderDangerItemModel
    {
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        /// <summary>
        /// Nullable, unlike the ORDER_PACKAGE_ID of OrderItemModel, so a row can be stored with no
        /// package id at all.
        /// </summary>
        [XmlIgnore]
        public long? ORDER_PACKAGE_ID { get; set; }
        [DataMember(Order = 2)]
        public string PackagingCode { get; set; } //ambalaj kodu
        [DataMember(Order = 3)]
        public string DngrsCode { get; set; } //tehlike kodu
        [DataMember(Order = 4)]
        public string Liquid { get; set; }
        [DataMember(Order = 5)]
        public string Waste { get; set; }
        [DataMember(Order = 6)]
        public string LimitedQuantity { get; set; } //sınırlı miktarlı
        [DataMember(Order = 7)]
        public string ExceptedQuantity { get; set; } //hariç tutulmuş miktar
        [DataMember(Order = 8)]
        public string DngrsNumberUN { get; set; } //un numarası
        [DataMember(Order = 9)]
        public string MarinePollutant { get; set; } //deniz kirletici madde
        [DataMember(Order = 10)]
        public string TechnicalName { get; set; } //amabalaj içindeki teknik adı
        [DataMember(Order = 11)]
        public string ShippingName { get; set; } //amabalaj içindeki nakliye adı
        [DataMember(Order = 12)]
        public string TunnelRstrctnCode { get; set; } //tünel kısıtlama kodu
        [DataMember(Order = 13)]
        public string PackingCode { get; set; }  // ? ambalaj kodu tekrarlanmış
        [DataMember(Order = 14)]
        public string MeasuresType { get; set; } //mıktar cinsi

        /// <summary>
        /// The measure is kept as three separate strings (system, unit and value) with no parsing
        /// here, so MeasureValue holds whatever text was supplied, numeric or not.
        /// </summary>
        [DataMember(Order = 15)]
        public string MeasureValueSystem { get; set; }
        [DataMember(Order = 16)]
        public string MeasureValueUnit { get; set; }
        [DataMember(Order = 17)]
        public string MeasureValue { get; set; }

        [DataMember(Order = 18)]
        public string Quantity { get; set; }
        [DataMember(Order = 19)]
        public string EuropeanWasteCode { get; set; } //batı avrupa atık kodu

        /// <summary>
        /// The snake-case name is used as is, so the column, the XmlSerializer element and the
        /// data-contract member are all named special_provision.
        /// </summary>
        [DataMember(Order = 20)]
        public string special_provision { get; set; }
        
        [XmlIgnore]
        public byte? STATUS { get; set; }
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }


        /// <summary>
        /// Sets STATUS to 0 and CREDATE to the local construction time for new objects; values read
        /// from the table replace them.
        /// </summary>
        public OrderDangerItemModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;
        }
    }
}
