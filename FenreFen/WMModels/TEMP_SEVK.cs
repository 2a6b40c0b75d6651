/*
 * Maps one row of TEMP_SEVK for Dapper.Contrib and marks the class as a data contract. Every
 * property is a column of the same name, and the class has no behaviour.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class has [DataContract], DataContractSerializer writes only members marked
    /// [DataMember]. XmlSerializer ignores that attribute and writes all public properties.
    /// </summary>
    [Table("TEMP_SEVK")]
    [DataContract(Namespace = "")]
    public class TEMP_SEVK : IModelBase
    {
        /// <summary>
        /// CSSKOD, CSEVYL and CSEVKN form the caller-set composite key. Update and Delete need all
        /// three set to the row's values, and single-key Get&lt;T&gt; does not apply.
        /// </summary>
        [ExplicitKey]
        public string CSSKOD { get; set; }
        [ExplicitKey]
        public decimal CSEVYL { get; set; }
        [ExplicitKey]
        public decimal CSEVKN { get; set; }
        /// <summary>
        /// CSSRNO is a non-nullable int outside the key, so an unset instance inserts 0 rather than
        /// NULL.
        /// </summary>
        public int CSSRNO { get; set; }
        public int? CSRNUM { get; set; }
        public int? CSMSIRA { get; set; }
        public string CMUSKD { get; set; }
        public string CHRKOD { get; set; }
        public string CSIPKD { get; set; }
        public string CTESNO { get; set; }
        public string CMAMKD { get; set; }
        public string CMLOTN { get; set; }
        public string CMLOTN2 { get; set; }
        public string CMLOTN3 { get; set; }
        public string CMAMAC { get; set; }
        public string CIKBRM { get; set; }
        public string CGBOLG { get; set; }
        public string CAMBAR { get; set; }
        public decimal? CPERKD { get; set; }
        public decimal? CITF14 { get; set; }
        public decimal? CYUK01 { get; set; }
        public decimal? CYUK02 { get; set; }
        public string CBLKOD { get; set; }
        /// <summary>
        /// CTARIH and CTARIH2 are decimals, so their values pass through as plain numbers. CPIPTAR
        /// and CPMTAR are DateTime? and map to date columns.
        /// </summary>
        public decimal? CTARIH { get; set; }
        public string CNEDEN { get; set; }
        public decimal? CSISTM { get; set; }
        public decimal? CTAMAM { get; set; }
        public decimal? CSTATU { get; set; }
        public string CKONT1 { get; set; }
        public string CKONT2 { get; set; }
        public decimal? CPZONE { get; set; }
        public string CPKOR { get; set; }
        public string CPYON { get; set; }
        public decimal? CPKAT { get; set; }
        public decimal? CPGOZ { get; set; }
        public decimal? CPSTAT { get; set; }
        public decimal? CPIPPER { get; set; }
        public DateTime? CPIPTAR { get; set; }
        /// <summary>
        /// CPMPER is an int?, while CPIPPER is a decimal?. Values moved between them must fit an
        /// int and have no fraction.
        /// </summary>
        public int? CPMPER { get; set; }
        public DateTime? CPMTAR { get; set; }
        public string CMTPALNO { get; set; }
        public int? CPMZONE { get; set; }
        public string CPMZONETYPE { get; set; }
        public long? CPSEVKID { get; set; }
        public string CPPICKLABEL { get; set; }
        public decimal? CTARIH2 { get; set; }
        public long? CPCELLID { get; set; }
        public long? CPORDERLINEID { get; set; }
    }
}
