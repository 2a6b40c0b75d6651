/*
 * Maps one row of ENT007, which has no key attribute. Dapper.Contrib inserts all twenty-four
 * properties, S07SIRA included, and they are serialized in Order 0 to 23 with an empty namespace.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT007")]
    [DataContract(Namespace = "")]
    public class ENT007 : Interfaces.IModelBase
    {
        [DataMember(Order = 0)]
        public decimal? S07STAT { get; set; }

        [DataMember(Order = 1)]
        public string S07SIRK { get; set; }

        [DataMember(Order = 2)]
        public string S07TESL { get; set; }

        [DataMember(Order = 3)]
        public string S07KALN { get; set; }

        [DataMember(Order = 4)]
        public string S07HKOD { get; set; }

        [DataMember(Order = 5)]
        public string S07SKOD { get; set; }

        [DataMember(Order = 6)]
        public string S07LOTN { get; set; }

        [DataMember(Order = 7)]
        public string S07LOTN2 { get; set; }

        [DataMember(Order = 8)]
        public string S07LOTN3 { get; set; }

        /// <summary>
        /// S07MIKT, S07SIMM, S07TOPM and S07OSMIK are nullable decimals, so an unset value is
        /// written as NULL rather than 0.
        /// </summary>
        [DataMember(Order = 9)]
        public decimal? S07MIKT { get; set; }

        [DataMember(Order = 10)]
        public decimal? S07SIMM { get; set; }

        [DataMember(Order = 11)]
        public decimal? S07TOPM { get; set; }

        [DataMember(Order = 12)]
        public string S07STTU { get; set; }

        [DataMember(Order = 13)]
        public decimal? S07YUKN { get; set; }

        [DataMember(Order = 14)]
        public string S07KNED { get; set; }

        [DataMember(Order = 15)]
        public string S07BNED { get; set; }

        [DataMember(Order = 16)]
        public decimal? S07MFIFO { get; set; }

        [DataMember(Order = 17)]
        public decimal? S07ITAR { get; set; }

        [DataMember(Order = 18)]
        public decimal? S07IZMN { get; set; }

        [DataMember(Order = 19)]
        public decimal? S07TMTR { get; set; }

        [DataMember(Order = 20)]
        public decimal? S07TMZM { get; set; }

        [DataMember(Order = 21)]
        public string S07FNAME { get; set; }

        /// <summary>
        /// This is a plain long column, so the caller must supply it, and an object that never sets
        /// it inserts 0.
        /// </summary>
        [DataMember(Order = 22)]
        public long S07SIRA { get; set; }

        /// <summary>
        /// At Order 23, S07OSMIK is serialized last, after S07SIRA.
        /// </summary>
        [DataMember(Order = 23)]
        public decimal? S07OSMIK { get; set; }
    }
}
