/*
 * Holds extra order references, amounts and e-mail recipients in tbl_ent_order_extras for
 * Dapper.Contrib. DataMember orders 2 to 14 set the data-contract output, and XmlIgnore keeps the
 * id columns, STATUS and CREDATE out of XML.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Serializable]
    [Table("tbl_ent_order_extras")]
    [DataContract(Namespace = "")]
    public class OrderExtrasModel
    {
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        /// <summary>
        /// Nullable, so an extras row may be stored without an ORDER_ID.
        /// </summary>
        [XmlIgnore]
        public long? ORDER_ID { get; set; }
        [DataMember(Order = 2)]
        public string Consignee_Reference { get; set; }
        /// <summary>
        /// Stored as text here, while TMExternalFields.mal_bedeli is decimal, so copying between
        /// the two needs a parse or a format step.
        /// </summary>
        [DataMember(Order = 3)]
        public string mal_bedeli { get; set; }
        [DataMember(Order = 4)]
        public string mal_bedeli_para_birimi { get; set; }
        [DataMember(Order = 5)]
        public string STT_NO { get; set; }
        [DataMember(Order = 6)]
        public string Shipper_Reference { get; set; }
        [DataMember(Order = 7)]
        public string Air_STT { get; set; }
        [DataMember(Order = 8)]
        public string Ocean_STT { get; set; }
        [DataMember(Order = 9)]
        public string Land_STT { get; set; }
        [DataMember(Order = 10)]
        public string Purchase_Order_No { get; set; }
        [DataMember(Order = 11)]
        public string HAWB_No { get; set; }
        [DataMember(Order = 12)]
        public string WayBill_No { get; set; }
        [DataMember(Order = 13)]
        public string EmailTo { get; set; }
        [DataMember(Order = 14)]
        public string EmailCC { get; set; }
        
        [XmlIgnore]
        public byte? STATUS { get; set; }
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }

        /// <summary>
        /// New objects start with STATUS 0 and CREDATE at local construction time.
        /// </summary>
        public OrderExtrasModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;
        }
    }
}
