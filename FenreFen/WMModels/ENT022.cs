/*
 * Maps the ENT022 table. As in the ENT019 types, S22ID is the Dapper.Contrib key and is kept out
 * of both serializers, while the data members begin at Order 0.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("ENT022")]
    [DataContract(Namespace = "")]
    public class ENT022 : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S22ID { get; set; }

        [DataMember(Order = 0)]
        public String S22SKOD { get; set; }

        [DataMember(Order = 1)]
        public String S22SKU1 { get; set; }

        [DataMember(Order = 2)]
        public String S22SKU2 { get; set; }

        [DataMember(Order = 3)]
        public String S22BKOD { get; set; }

        [DataMember(Order = 4)]
        public Decimal? S22MIK { get; set; }

        [DataMember(Order = 5)]
        public Decimal? S22BTAR { get; set; }

        [DataMember(Order = 6)]
        public Decimal? S22TIP { get; set; }

        [DataMember(Order = 7)]
        public Decimal? S22ITAR { get; set; }

        [DataMember(Order = 8)]
        public Decimal? S22IZMN { get; set; }

        [DataMember(Order = 9)]
        public String S22HTIP { get; set; }

        [DataMember(Order = 10)]
        public Decimal? S22HNUM { get; set; }

        /// <summary>
        /// ERP_ID uses Order 12 and no member has Order 11. Only relative order matters, so ERP_ID
        /// still serializes last, and a new member given Order 11 would land just before it.
        /// </summary>
        [DataMember(Order = 12)]
        public Int64? ERP_ID { get; set; }
    }
}
