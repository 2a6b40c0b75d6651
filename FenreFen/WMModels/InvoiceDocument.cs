/*
 * Maps a tbl_invoice_document row holding binary bin_data under a master_id, with creation and
 * update stamps, all exposed in data contract order.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("tbl_invoice_document")]
    [DataContract(Namespace = "")]
    public class InvoiceDocument :IModelBase
    {
        /// <summary>
        /// Generated identity, yet DataMember keeps it in serialized output at position 0.
        /// </summary>
        [DataMember(Order = 0)]
        [Key]
        public long      id { get; set; }
        [DataMember(Order = 1)]
        public long?     master_id { get; set; }
        /// <summary>
        /// Raw bytes, and a NULL column reads as a null array.
        /// </summary>
        [DataMember(Order = 2)]
        public byte[]    bin_data { get; set; }
        [DataMember(Order = 3)]
        public DateTime? cr_date { get; set; }
        [DataMember(Order = 4)]
        public long?     cr_userid { get; set; }
        [DataMember(Order = 5)]
        public DateTime? upd_date { get; set; }
        [DataMember(Order = 6)]
        public long?     upd_userid { get; set; }
    }
}
