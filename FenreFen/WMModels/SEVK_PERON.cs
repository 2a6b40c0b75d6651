/*
 * Maps a row of the SEVK_PERON table for Dapper.Contrib, with SSID as the database-generated key.
 * No property has DataMember, so a data-contract serializer writes none of them.
 */
using System;
using System.Runtime.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("SEVK_PERON")]
    [DataContract(Namespace = "")]
    public class SEVK_PERON : IModelBase
    {
        public string SSKOD { get; set; }
        public string SAMBAR { get; set; }
        public string SPERON { get; set; }
        public Decimal? STATUS { get; set; }
        public string SACIKL { get; set; }
        public string SPLEVEL { get; set; }
        public string SPFIRM { get; set; }
        public Int16? SPSIRA { get; set; }
        public Decimal? SCRDAT { get; set; }
        public Decimal? SLUPDD { get; set; }
        public string SLUPDU { get; set; }
        public Int64? SPBLOCKID { get; set; }
        public Int64? SPBLOCKSEQ { get; set; }
        /// <summary>
        /// Single? is a 32-bit float, so SPPALSAY keeps only about seven significant digits.
        /// </summary>
        public Single? SPPALSAY { get; set; }
        [Dapper.Contrib.Extensions.Key]
        public Int64 SSID { get; set; }
    }
}
