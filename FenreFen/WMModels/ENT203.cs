/*
 * Maps rows of the ENT203 table for Dapper.Contrib, and only part of it for
 * DataContractSerializer. S203KTUR has Order 0, so it is serialized first, ahead of S203SKOD at
 * Order 1. The last four properties have no [DataMember], so they are stored through
 * Dapper.Contrib but never serialized.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT203")]
    [DataContract(Namespace = "")]
    public class ENT203 : IModelBase
    {
        /// <summary>
        /// This key is left out of INSERT by Dapper.Contrib and used to find the row on Update. It
        /// is not serialized.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S203ID { get; set; }

        [DataMember(Order = 1)]
        public string S203SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S203SIPN { get; set; }
        [DataMember(Order = 3)]
        public string S203DEPO { get; set; }
        [DataMember(Order = 4)]
        public string S203SMUS { get; set; }
        [DataMember(Order = 5)]
        public string S203TMUS { get; set; }
        [DataMember(Order = 6)]      
        public Nullable<decimal> S203REZTAR { get; set; }
        [DataMember(Order = 7)]
        public Nullable<decimal> S203VALIDTAR { get; set; }
        [DataMember(Order = 8)]
        public Nullable<decimal> S203ITAR { get; set; }
        [DataMember(Order = 9)]
        public Nullable<decimal> S203IZMN { get; set; }

        /// <summary>
        /// A new instance starts with 0 here, so an insert writes 0 unless the caller sets null.
        /// DataContractSerializer does not run initializers, so a deserialized message without this
        /// element leaves the value null, not 0.
        /// </summary>
        [DataMember(Order = 0)]
        public Nullable<int> S203KTUR { get; set; } = 0;
        /// <summary>
        /// These four properties carry no [DataMember], so contract output never includes them.
        /// Dapper.Contrib still reads and writes them as columns.
        /// </summary>
        public Nullable<int> S203STAT { get; set; }
        public Nullable<System.DateTime> S203TMZM { get; set; }
        public Nullable<long> ERP_ID { get; set; }
        public Nullable<long> Linked_ID { get; set; }

    }
}
