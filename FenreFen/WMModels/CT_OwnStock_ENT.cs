/*
 * Maps a CT_OwnStock_ENT row recording blocked and reserved quantities of one item_code for a
 * firm_code in a company and warehouse. Each row is tied to ent reservation and order codes and
 * carries an is_canceled flag.
 */
using FenreFen.Interfaces;
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("CT_OwnStock_ENT")]
    [DataContract(Namespace = "")]
    public class CT_OwnStock_ENT : IModelBase
    {
        /// <summary>
        /// Generated identity: XmlIgnore drops it from XML, but DataMember keeps it first in data
        /// contract output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [DataMember(Order = 0)]
        public long id { get; set; }
        
        /// <summary>
        /// The DataMember orders fix the element sequence from 0 to 12 in data contract output,
        /// following declaration order.
        /// </summary>
        [DataMember(Order = 1)]
        public string company { get; set; }
        
        [DataMember(Order = 2)]
        public string warehouse { get; set; }
        
        [DataMember(Order = 3)]
        public string firm_code { get; set; }
        
        [DataMember(Order = 4)]
        public string item_code { get; set; }
        
        [DataMember(Order = 5)]
        public decimal? blocked_qty { get; set; }
        
        [DataMember(Order = 6)]
        public DateTime? cr_date { get; set; }
        
        [DataMember(Order = 7)]
        public decimal? reserved_qty { get; set; }
        
        [DataMember(Order = 8)]
        public bool? is_canceled { get; set; }
        
        [DataMember(Order = 9)]
        public string ent_reservation_code { get; set; }
        
        [DataMember(Order = 10)]
        public string ent_order_no { get; set; }
        
        [DataMember(Order = 11)]
        public string ent_reservation_detail_code { get; set; }
        
        [DataMember(Order = 12)]
        public string ent_reservation_detail_code2 { get; set; }

    }
}
