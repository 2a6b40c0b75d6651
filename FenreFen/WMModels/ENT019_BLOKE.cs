/*
 * Maps the ENT019_BLOKE table with the same key handling as ENT019: S19SIRA is the Dapper.Contrib
 * key but is kept out of both data-contract and XmlSerializer output.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("ENT019_BLOKE")]
    [DataContract(Namespace = "")]
    public class ENT019_BLOKE : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S19SIRA { get; set; }

        [DataMember(Order = 1)]
        public Byte? S19STAT { get; set; }

        [DataMember(Order = 2)]
        public String S19SKOD { get; set; }

        /// <summary>
        /// S19PALN is an Int64? here but a Decimal? in ENT019. Copying from ENT019 needs an
        /// explicit cast, which drops any fraction and throws OverflowException for values beyond
        /// the Int64 range.
        /// </summary>
        [DataMember(Order = 3)]
        public Int64? S19PALN { get; set; }

        [DataMember(Order = 4)]
        public Byte? S19ITIP { get; set; }

        [DataMember(Order = 5)]
        public String S19BNED { get; set; }

        [DataMember(Order = 6)]
        public Decimal? S19ITAR { get; set; }

        [DataMember(Order = 7)]
        public Decimal? S19IZMN { get; set; }

        [DataMember(Order = 8)]
        public Decimal? S19TMTR { get; set; }

        [DataMember(Order = 9)]
        public Decimal? S19TMZM { get; set; }

        [DataMember(Order = 10)]
        public Int64? ERP_ID { get; set; }

        [DataMember(Order = 11)]
        public String S19USER { get; set; }

    }
}
