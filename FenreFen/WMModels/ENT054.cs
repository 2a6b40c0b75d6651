/*
 * Maps rows of the ENT054 table for Dapper.Contrib and DataContractSerializer. It carries ERP_ID
 * and Linked_ID as nullable longs alongside the table's own columns, and leaves the key out of
 * serialized output.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT054")]
    [DataContract(Namespace = "")]
    public class ENT054 : IModelBase
    {
        /// <summary>
        /// The key is excluded from DataContractSerializer and XmlSerializer output. Dapper.Contrib
        /// skips it on insert and uses it to locate the row on Update.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S54ID { get; set; }

        [DataMember(Order = 1)]
        public string S54SIRKOD { get; set; }
        [DataMember(Order = 2)]
        public string S54SIPNO { get; set; }
        /// <summary>
        /// A long? lets a NULL column read as null instead of 0.
        /// </summary>
        [DataMember(Order = 3)]
        public long? S54KOLINO { get; set; }
        [DataMember(Order = 4)]
        public string S54BARKOD { get; set; }
        [DataMember(Order = 5)]
        public string S54INVNO { get; set; }
        [DataMember(Order = 6)]
        public string S54SHPNO { get; set; }
        [DataMember(Order = 7)]
        public DateTime? S54ITAR { get; set; }
        [DataMember(Order = 8)]
        public DateTime? S54TMTR { get; set; }
        [DataMember(Order = 9)]
        public byte? S54STAT { get; set; }
        [DataMember(Order = 10)]
        public long? ERP_ID { get; set; }
        /// <summary>
        /// Linked_ID and ERP_ID are separate nullable columns, so either one can be NULL while the
        /// other is set.
        /// </summary>
        [DataMember(Order = 11)]
        public long? Linked_ID { get; set; }
        [DataMember(Order = 12)]
        public string S54CARGOLABEL { get; set; }
        [DataMember(Order = 13)]
        public string S54FILETYPE { get; set; }
        [DataMember(Order = 14)]
        public string S54SSCC { get; set; }

    }
}
