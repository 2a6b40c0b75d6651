/*
 * Defines two table mappings that share the S13 column prefix. ENT013_MIXED carries the fuller set
 * of columns, and ENT013_RefDate carries a smaller set that adds S13KALN and S13REFT. Both are
 * plain property bags for Dapper.Contrib and DataContractSerializer, with no logic and no shared
 * state. Each has an identity key, S13ID, that is kept out of serialized output, which is why
 * their DataMember orders start at 1 rather than 0.
 */
using Dapper.Contrib.Extensions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;

using System;
using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Maps the ENT013_MIXED table. S13ID carries [Key] but no DataMember, and [XmlIgnore] plus
    /// [IgnoreDataMember] exclude it from both XML and data-contract output. S13RCVDATE is the only
    /// DateTime? member here, while S13USAAT and S13ITAR, noted as DATE, are decimal? numbers.
    /// S13PALN is a non-nullable long, so a new instance holds 0 and Insert writes 0 unless it is
    /// set.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT013_MIXED")]
    public class ENT013_MIXED : IModelBase
    {

        /* 0  */
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S13ID { get; set; }//INT(11)
        /* 1  */

        [DataMember(Order = 1)]
        public string S13SKOD { get; set; }//VARCHAR(18)
        /* 2  */

        [DataMember(Order = 2)]
        public string S13HKOD { get; set; }//VARCHAR(4)
        /* 3  */

        [DataMember(Order = 3)]
        public string S13BNUM { get; set; }//VARCHAR(5)
        /* 4  */

        [DataMember(Order = 4)]
        public string S13FIRM { get; set; }//VARCHAR(15)
        /* 5  */

        [DataMember(Order = 5)]
        public string S13ETKNO { get; set; }//VARCHAR(18)
        /* 6  */

        [DataMember(Order = 6)]
        public string S13AKOD { get; set; }//VARCHAR(16)
        /* 7  */

        [DataMember(Order = 7)]
        public long S13PALN { get; set; }//INT(11)
        /* 8  */

        [DataMember(Order = 8)]
        public string S13SKU { get; set; }//VARCHAR(20)
        /* 9  */

        [DataMember(Order = 9)]
        public string S13LOT1 { get; set; }//VARCHAR(15)
        /* 10  */

        [DataMember(Order = 10)]
        public string S13LOT2 { get; set; }//VARCHAR(15)
        /* 11  */

        [DataMember(Order = 11)]
        public string S13LOT3 { get; set; }//VARCHAR(15)
        /* 12  */

        [DataMember(Order = 12)]
        public string S13PTIP { get; set; }//VARCHAR(5)
        /* 13  */

        [DataMember(Order = 13)]
        public decimal? S13MIKT { get; set; }//NUMBER(16,5)
        /* 14  */

        [DataMember(Order = 14)]
        public decimal? S13UTAR { get; set; }//NUMBER(16,5)
        /* 15  */

        [DataMember(Order = 15)]
        public decimal? S13USAAT { get; set; }//DATE
        /* 16  */

        [DataMember(Order = 16)]
        public string S13TESS { get; set; }//VARCHAR(14)
        /* 17  */

        [DataMember(Order = 17)]
        public string S13MAKK { get; set; }//VARCHAR(3)
        /* 18  */

        [DataMember(Order = 18)]
        public string S13UYER { get; set; }//VARCHAR(14)
        /* 19  */

        [DataMember(Order = 19)]
        public string S13MALIK { get; set; }//VARCHAR(13)
        /* 20  */

        [DataMember(Order = 20)]
        public byte? S13KTIP { get; set; }//BYTE(255)
        /* 21  */

        [DataMember(Order = 21)]
        public decimal? S13ITAR { get; set; }//DATE
        /* 22  */

        [DataMember(Order = 22)]
        public decimal? S13IZMN { get; set; }
        /* 23  */

        [DataMember(Order = 23)]
        public int? S13STAT { get; set; }

        /* 24  */

        [DataMember(Order = 24)]
        public DateTime? S13RCVDATE { get; set; }

    }


    /// <summary>
    /// Maps the ENT013_RefDate table. S13KTIP starts at 0 when an object is built with new, so
    /// Insert writes 0 rather than NULL when the property is left unset. DataContractSerializer
    /// creates objects without running property initializers, so a deserialized instance whose
    /// input lacks S13KTIP keeps null instead.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT013_RefDate")]
    public class ENT013_RefDate : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib treats S13ID as an identity: Insert omits it from the INSERT and returns
        /// the value the database assigns.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S13ID { get; set; }//INT(11)

        /* 1  */
        [DataMember(Order = 1)]
        public string S13SKOD { get; set; }//VARCHAR(18)
                                           /* 2  */
        [DataMember(Order = 2)]
        public string S13HKOD { get; set; }//VARCHAR(4)
                                           /* 3  */
        [DataMember(Order = 3)]
        public string S13BNUM { get; set; }//VARCHAR(5)
                                           /* 4  */
        [DataMember(Order = 4)]
        public string S13KALN { get; set; }//VARCHAR(14)
                                           /* 5  */
        [DataMember(Order = 5)]
        public int? S13REFT { get; set; }//INT(11)
                                         /* 6  */
        [DataMember(Order = 6)]
        public decimal? S13MIKT { get; set; }//NUMBER(16,5)
        /* 7  */

        [DataMember(Order = 7)]
        public byte? S13KTIP { get; set; } = 0; //BYTE(255)
        /* 8  */

        [DataMember(Order = 8)]
        public decimal? S13ITAR { get; set; }//DATE
                                             /* 9  */
        [DataMember(Order = 9)]
        public decimal? S13IZMN { get; set; }//TIME
    }
}
