/*
 * Maps one row of ENT005_SERIAL, which has no Key or ExplicitKey attribute. Dapper.Contrib
 * therefore inserts every non-computed property, S05SIRA included, as a value the caller supplies.
 * Twenty-one properties are serialized in Order 0 to 20, and the Computed ones are filled from
 * queries but never written back.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT005_SERIAL")]
    [DataContract(Namespace = "")]
    public class ENT005_SERIAL : Interfaces.IModelBase
    {
        [DataMember(Order = 0)]
        public decimal? S05STAT { get; set; }       

        [DataMember(Order = 1)]
        public decimal? S05UNO { get; set; }

        [DataMember(Order = 2)]
        public decimal? S05PALN { get; set; }

        [DataMember(Order = 3)]
        public string S05SERI { get; set; }

        [DataMember(Order = 4)]
        public string S05SERI2 { get; set; }

        [DataMember(Order = 5)]
        public string S05SERI3 { get; set; }

        [DataMember(Order = 6)]
        public string S05SKOD { get; set; }

        [DataMember(Order = 7)]
        public string S05DEPO { get; set; }

        [DataMember(Order = 8)]
        public string S05MALK { get; set; }

        [DataMember(Order = 9)]
        public string S05LOTN { get; set; }

        [DataMember(Order = 10)]
        public decimal? S05AGR { get; set; }

        [DataMember(Order = 11)]
        public decimal? S05ITAR { get; set; }

        [DataMember(Order = 12)]
        public decimal? S05IZMN { get; set; }

        [DataMember(Order = 13)]
        public decimal? S05TMTR { get; set; }

        [DataMember(Order = 14)]
        public decimal? S05TMZM { get; set; }

        [DataMember(Order = 15)]
        public string S05FNAME { get; set; }

        /// <summary>
        /// Here S05SIRA is a plain long column, so the caller supplies it, and an object that never
        /// sets it inserts 0.
        /// </summary>
        [DataMember(Order = 16)]
        public long S05SIRA { get; set; }

        [DataMember(Order = 17)]
        public string S05LOT2 { get; set; }

        [DataMember(Order = 18)]
        public string S05LOT3 { get; set; }

        /// <summary>
        /// Computed leaves S05SIPN, S05KALN and S05HKOD out of Insert and Update, yet a query that
        /// returns these columns still fills them.
        /// </summary>
        [Computed]
        [DataMember(Order = 19)]
        public string S05SIPN { get; set; }

        [DataMember(Order = 20)]
        [Computed]
        public string S05KALN { get; set; }        

        /// <summary>
        /// S05HKOD has no DataMember, so DataContractSerializer drops it. XmlSerializer still
        /// writes it because there is no XmlIgnore here.
        /// </summary>
        [Computed]
        public string S05HKOD { get; set; }
    }
}
