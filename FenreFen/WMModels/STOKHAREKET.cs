/*
 * Maps one row of the STOKHAREKET table for Dapper.Contrib, which writes and reads each public
 * property as the column of the same name. The class has no logic, so any rule on these values is
 * enforced by whatever code fills it.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("STOKHAREKET")]
    public class STOKHAREKET : IModelBase
    {
        /// <summary>
        /// [Key] marks CSISNO as generated by the database. Dapper.Contrib's Insert leaves it out
        /// of the column list and returns the new identity, and Update and Delete use it as the
        /// WHERE match.
        /// </summary>
        [Key]
        public decimal CSISNO { get; set; }
        public decimal? CSHTAR { get; set; }
        public decimal? CSHTIM { get; set; }
        public string CSHTIP { get; set; }
        public string CSHTKD { get; set; }
        public string CSSKOD { get; set; }
        public string CSHAMB { get; set; }
        public string CSHMAM { get; set; }
        public string CSLOTN { get; set; }
        public string CSLOT2 { get; set; }
        public string CSLOT3 { get; set; }
        public decimal? CSHMKP { get; set; }
        public decimal? CSHMKK { get; set; }
        public decimal? CSHMKA { get; set; }
        public string CSHFRM { get; set; }
        public string CSHTPF { get; set; }
        public string CSHTO { get; set; }
        public string CSHTPT { get; set; }
        public string CSHDOK { get; set; }
        public decimal? CSHDTR { get; set; }
        public string CSACK { get; set; }
        /// <summary>
        /// CSPALN, CSRPAL and CTTPAL are non-nullable longs, so a new instance holds 0 in each, and
        /// an insert writes 0 unless the caller sets them. CSPALN2 is nullable and writes NULL
        /// instead.
        /// </summary>
        public long CSPALN { get; set; }
        public long? CSPALN2 { get; set; }
        public decimal? CSPERS { get; set; }
        public byte? CSPERT { get; set; }
        public string CSFIRM { get; set; }
        public decimal? CSHSIM { get; set; }
        public decimal? CSHMIK { get; set; }
        public string CSMALIK { get; set; }
        public string CSINED { get; set; }
        public long CSRPAL { get; set; }
        public string CPALETK { get; set; }
        public long CTTPAL { get; set; }
        public long? Transfer_reason_ID { get; set; }
        public int? CSUTAR { get; set; }
        public int? CSEXPD { get; set; }
        public string CSIRSNO { get; set; }
        public DateTime? CSIRSTAR { get; set; }
        public long? CSUTKN { get; set; }
        public int? CSKAPSAY { get; set; }
        public string CSHAMB2 { get; set; }
        public long? CDISPORDERID { get; set; }
        public long? CRECORDERID { get; set; }
        public long? CCELLID { get; set; }
        public string CMAKKOD { get; set; }
        public string CTESKOD { get; set; }
        public string CURTYER { get; set; }
    }
}
