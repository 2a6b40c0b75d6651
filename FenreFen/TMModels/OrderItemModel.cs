/*
 * Holds one item line in tbl_ent_order_item for Dapper.Contrib. The same objects make up
 * OrderPackageModel.Items, and their DataMember orders 2 to 14 set the element order in
 * data-contract output.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_order_item")]
    [DataContract(Namespace = "")]
    public class OrderItemModel
    {
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        /// <summary>
        /// Non-nullable, so it stays 0 until the package id is assigned, and Dapper.Contrib would
        /// insert that 0.
        /// </summary>
        [XmlIgnore]
        public long ORDER_PACKAGE_ID { get; set; }
        [DataMember(Order = 2)]
        public string itemLineNumber { get; set; }
        [DataMember(Order = 3)]
        public string ItemCode { get; set; }
        [DataMember(Order = 4)]
        public string ItemName { get; set; }
        /// <summary>
        /// Quantity is text here but decimal in TMItem, so moving values between the two needs a
        /// parse.
        /// </summary>
        [DataMember(Order = 5)]
        public string Quantity { get; set; }
        [DataMember(Order = 6)]
        public string QuantityUOM { get; set; }
        [DataMember(Order = 7)]
        public string MaterialGroup { get; set; }
        [DataMember(Order = 8)]
        public string SerialNo { get; set; } //evrak no
        [DataMember(Order = 9)]
        public string ItemRef1 { get; set; } //referans no1
        [DataMember(Order = 10)]
        public string ItemRef2 { get; set; } //referans no2
        [DataMember(Order = 11)]
        public string ItemRef3 { get; set; }
        [DataMember(Order = 12)]
        public string Lot1 { get; set; }
        [DataMember(Order = 13)]
        public string Lot2 { get; set; }
        [DataMember(Order = 14)]
        public string Lot3 { get; set; }
        
        [XmlIgnore]
        public byte? STATUS { get; set; }
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }

        /// <summary>
        /// New items start with STATUS 0 and CREDATE at local construction time.
        /// </summary>
        public OrderItemModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;
        }
    }
}
