/*
 * Holds one package row of tbl_ent_order_package together with its item lines, which are
 * serialized with the package but stored in their own table.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    /// <summary>
    /// paket bilgilerini içerir.
    /// </summary>
    [Table("tbl_ent_order_package")]
    [DataContract(Namespace = "")]
    public class OrderPackageModel
    {
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        [XmlIgnore]
        public long ORDER_ID { get; set; }
        [DataMember(Order = 2)]
        public string PackageType { get; set; }
        [DataMember(Order = 3)]
        public string BarcodeType { get; set; }
        [DataMember(Order = 4)]
        public string Barcode { get; set; }
        [DataMember(Order = 5)]
        public string GrossWeight { get; set; }
        [DataMember(Order = 6)]
        public string NetWeight { get; set; }
        [DataMember(Order = 7)]
        public string Volume { get; set; }
        [DataMember(Order = 8)]
        public string Length { get; set; }
        [DataMember(Order = 9)]
        public string Width { get; set; }
        [DataMember(Order = 10)]
        public string Height { get; set; }
        [XmlIgnore]
        public byte? STATUS { get; set; }
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }

        /// <summary>
        /// Items is a public field, not a property, so Dapper.Contrib, which maps properties, does
        /// not treat it as a column; DataContractSerializer still writes it as member 12. It starts
        /// empty for objects made with new. DataContractSerializer runs no initializers, so after
        /// deserialization it is null when the XML has no Items element.
        /// </summary>
        [DataMember(Order = 12)]
        public List<OrderItemModel> Items = new List<OrderItemModel>();

        public OrderPackageModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;

        }
    }
}
