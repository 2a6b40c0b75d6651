/*
 * Maps a row of table ENT019_PROP for Dapper.Contrib. A row pairs the property number S19PROP with
 * text, DateTime and float value slots for an S19SKOD and S19PALN pair.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT019_PROP")]
    [DataContract(Namespace = "")]
    public class ENT019_PROP : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        [DataMember(Order = 0)]
        public long S19SIRA { get; set; }

        [DataMember(Order = 1)]
        public string S19SKOD { get; set; }

        /// <summary>
        /// A long? here, while ENT011 keeps S11PALN as a string, so moving values between them
        /// needs a conversion.
        /// </summary>
        [DataMember(Order = 2)]
        public long? S19PALN { get; set; }

        [DataMember(Order = 3)]
        public int? S19PROP { get; set; }

        [DataMember(Order = 4)]
        public string S19PVAL1 { get; set; }

        [DataMember(Order = 5)]
        public DateTime? S19PVAL2 { get; set; }

        [DataMember(Order = 6)]
        public float? S19PVAL3 { get; set; }

        /// <summary>
        /// S19ITAR and S19TMTR are DateTime? here, while ENT013 and ENT020 keep their ITAR fields
        /// as decimal?. C# has no implicit conversion between these types, so code copying values
        /// across must convert them.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime? S19ITAR { get; set; }

        [DataMember(Order = 8)]
        public DateTime? S19TMTR { get; set; }

        [DataMember(Order = 9)]
        public int? S19STAT { get; set; }

        [DataMember(Order = 10)]
        public string S19FNAME { get; set; }
    }
}
