/*
 * Maps one row of ENT006 for Dapper.Contrib and DataContract serialization. No property has Key or
 * ExplicitKey, so S06SIRA is written on Insert like any other column rather than generated. Every
 * property is serialized in Order 0 to 47. DAGITIM_ADRESI is the only Computed one, so it is
 * filled by queries and emitted, but never inserted or updated.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT006")]
    [DataContract(Namespace = "")]
    public class ENT006 : Interfaces.IModelBase
    {
        /// <summary>
        /// With Order 0, S06STAT comes first in the serialized output.
        /// </summary>
        [DataMember(Order = 0)]
        public decimal? S06STAT { get; set; }

        [DataMember(Order = 1)]
        public string S06SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S06TESL { get; set; }

        [DataMember(Order = 3)]
        public string S06OHTP { get; set; }

        [DataMember(Order = 4)]
        public string S06HKOD { get; set; }

        [DataMember(Order = 5)]
        public string S06DEPO { get; set; }

        [DataMember(Order = 6)]
        public string S06RSIP { get; set; }

        [DataMember(Order = 7)]
        public string S06FIRM { get; set; }

        [DataMember(Order = 8)]
        public string S06TFIR { get; set; }

        [DataMember(Order = 9)]
        public string S06STTU { get; set; }

        [DataMember(Order = 10)]
        public string S06HTIP { get; set; }

        [DataMember(Order = 11)]
        public string S06INUM { get; set; }

        [DataMember(Order = 12)]
        public string S06KAMN { get; set; }

        [DataMember(Order = 13)]
        public string S06REFN { get; set; }

        [DataMember(Order = 14)]
        public string S06IRST { get; set; }

        [DataMember(Order = 15)]
        public string S06IRSZ { get; set; }

        [DataMember(Order = 16)]
        public string S06SSIP { get; set; }

        [DataMember(Order = 17)]
        public string S06GBEK { get; set; }

        [DataMember(Order = 18)]
        public string S06PLKA { get; set; }

        [DataMember(Order = 19)]
        public string S06KONT { get; set; }

        [DataMember(Order = 20)]
        public string S06KAMT { get; set; }

        [DataMember(Order = 21)]
        public string S06ACIN { get; set; }

        [DataMember(Order = 22)]
        public string S06FSTR { get; set; }

        [DataMember(Order = 23)]
        public string S06RPRT { get; set; }

        [DataMember(Order = 24)]
        public string S06NTIP { get; set; }

        [DataMember(Order = 25)]
        public decimal? S06YUKN { get; set; }

        [DataMember(Order = 26)]
        public decimal? S06PERS { get; set; }

        [DataMember(Order = 27)]
        public decimal? S06ITAR { get; set; }

        [DataMember(Order = 28)]
        public decimal? S06IZMN { get; set; }

        [DataMember(Order = 29)]
        public decimal? S06TMTR { get; set; }

        [DataMember(Order = 30)]
        public decimal? S06TMZM { get; set; }

        [DataMember(Order = 31)]
        public string S06FNAME { get; set; }

        /// <summary>
        /// Unlike the identity key on ENT005, this long has no key attribute, so the caller
        /// supplies it and an object that never sets it inserts 0.
        /// </summary>
        [DataMember(Order = 32)]
        public long S06SIRA { get; set; }

        /// <summary>
        /// S06TMSSTAT is an int? while S06ODSSTAT is a byte?, so the latter holds only 0 to 255 or
        /// null.
        /// </summary>
        [DataMember(Order = 33)]
        public int? S06TMSSTAT { get; set; }

        [DataMember(Order = 34)]
        public byte? S06ODSSTAT { get; set; }

        [DataMember(Order = 35)]
        public string S06SURUCU { get; set; }

        [DataMember(Order = 36)]
        public string S06PLKA2 { get; set; }

        [DataMember(Order = 37)]
        public string S06IPTKOD { get; set; }

        /// <summary>
        /// S06BAGR, S06NAGR, S06DESI, S06HACIM and S06EXAGR are non-nullable decimals. They default
        /// to 0 and are written as 0, never as NULL, when left unset.
        /// </summary>
        [DataMember(Order = 38)]
        public decimal S06BAGR { get; set; }

        [DataMember(Order = 39)]
        public decimal S06NAGR { get; set; }

        [DataMember(Order = 40)]
        public decimal S06DESI { get; set; }

        [DataMember(Order = 41)]
        public decimal S06HACIM { get; set; }

        [DataMember(Order = 42)]
        public string S06KIMLIKNO { get; set; }

        [DataMember(Order = 43)]
        public string S06EXPLAKA { get; set; }

        [DataMember(Order = 44)]
        public string S06EXSEALNO { get; set; }

        [DataMember(Order = 45)]
        public decimal S06EXAGR { get; set; }

        [DataMember(Order = 46)]
        public string S06NAKKOD { get; set; }

        /// <summary>
        /// Computed keeps this out of the Insert and Update SQL. Its DataMember still serializes
        /// whatever a query put into it, last in order.
        /// </summary>
        [DataMember(Order = 47)]
        [Computed]
        public string DAGITIM_ADRESI { get; set; }
    }
}
