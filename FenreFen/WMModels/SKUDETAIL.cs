/*
 * Maps one row of the SKUDETAIL table for Dapper.Contrib, with each property bound to the column
 * of the same name. Every property is nullable except the three strings' natural null, so missing
 * column values come through as null.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FenreFen.Helpers;

namespace FenreFen.WMModels
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, and no property here carries [DataMember], so
    /// DataContractSerializer produces an element with no children for this class. The class also
    /// declares no [Key] and no id property, which Dapper.Contrib's Get, Update and Delete need.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("SKUDETAIL")]
    public class SKUDETAIL : IModelBase
    {
        public string CDSKOD { get; set; }
        public string CDMKOD { get; set; }
        public string CDDKOD { get; set; }
        public decimal? CSSSK1 { get; set; }
        public decimal? CSSSK2 { get; set; }
        public decimal? CDYONC { get; set; }
        public decimal? CDDRIV { get; set; }
        public string CDBOLG { get; set; }
        public decimal? CDOZLK { get; set; }
        public decimal? CDKORK { get; set; }
        public decimal? CDDARK { get; set; }
        public string CDKATK { get; set; }
        public decimal? CDKATS { get; set; }
        public string CDYKATK { get; set; }
        public decimal? CDYKATS { get; set; }
        public decimal? CDSTOK { get; set; }
        public decimal? CDKONT { get; set; }
        public decimal? CDYGRP { get; set; }
        public decimal? CDMSTK { get; set; }
        public decimal? CDSSTK { get; set; }
        public decimal? CDZSTK { get; set; }
        public decimal? CDINLO { get; set; }
        public decimal? CDAXLO { get; set; }
        public decimal? CDINSP { get; set; }
        public decimal? CDONUM { get; set; }
        public decimal? CDSNUM { get; set; }
        public decimal? CDCNUM { get; set; }
        public string CDCROS { get; set; }
        public decimal? CDIKOD { get; set; }
        public decimal? CDRTIP { get; set; }
        public decimal? CDRTIP1 { get; set; }
        public decimal? CDRTIP2 { get; set; }
        public decimal? CDPRYUZ { get; set; }
        public decimal? CDTYUZ1 { get; set; }
        public decimal? CDRYUZ { get; set; }
        public decimal? CDYYUZ { get; set; }
        /// <summary>
        /// long? keeps a 64-bit range and allows NULL.
        /// </summary>
        public long? CDECELLID { get; set; }
        public int? CDORGRP { get; set; }
        public int? CDDPZONE { get; set; }
        public decimal? CDCDAT { get; set; }
        public decimal? CDLUPD { get; set; }
        public string CDLUPU { get; set; }
        /// <summary>
        /// byte? restricts the value to 0 to 255 or null.
        /// </summary>
        public byte? CDEKYUZDE { get; set; }
    }
}
