/*
 * Maps a row of the PAL_TOPLAMA table for Dapper.Contrib, with TSSIRA as the generated key. Dapper
 * converts each column into the matching property type when it reads a row, whether that type is
 * DateTime, float, Int64, int or decimal. No property has DataMember, so the DataContract
 * attribute leaves a data-contract serializer nothing to write.
 */
using FenreFen;
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PAL_TOPLAMA")]
    [System.Runtime.Serialization.DataContract(Namespace = "")]
    public class PAL_TOPLAMA : IModelBase
    {
        /// <summary>
        /// Insert leaves TSSIRA out of the INSERT and sets it from the generated identity; Get,
        /// Update and Delete locate the row by it.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        public Int64 TSSIRA { get; set; }
        public string TSSKOD { get; set; }
        public string TSAKOD { get; set; }
        public string TSKOR { get; set; }
        public string TSYON { get; set; }
        public decimal? TSKAT { get; set; }
        public decimal? TSGOZ { get; set; }
        public string TSSKU { get; set; }
        public decimal? TSPAL { get; set; }
        public string TSLOTN { get; set; }
        public string TSLOT2 { get; set; }
        public string TSLOT3 { get; set; }
        public string TSMALIK { get; set; }
        public decimal? TSURTNO { get; set; }
        public decimal? TSGTAR { get; set; }
        public decimal? TSUTAR { get; set; }
        public decimal? TSUZMN { get; set; }
        public decimal? TSGMIK { get; set; }
        public decimal? TSCMIK { get; set; }
        public decimal? TSSTOK { get; set; }
        public decimal? TSSIMM { get; set; }
        public decimal? TSSKTR { get; set; }
        public decimal? TSRDTR { get; set; }
        public decimal? TSCDAT { get; set; }
        public decimal? TSLUPD { get; set; }
        public string TSLUPU { get; set; }
        public string TSBKOD { get; set; }
        public int? TSREDN { get; set; }
        public DateTime? TSBTAR { get; set; }
        public Int64? TCELLID { get; set; }
        public string TMAKNO { get; set; }
        public string TTESIS { get; set; }
        public string TURYER { get; set; }
        public string TPALETK { get; set; }
        /// <summary>
        /// TRPALN is a non-nullable Int64, so it can never hold NULL, and a new instance inserts 0
        /// unless the caller sets it.
        /// </summary>
        public Int64 TRPALN { get; set; }
        public decimal? TSBAGR { get; set; }
        public decimal? TSNAGR { get; set; }
        public decimal? TSHAC { get; set; }
        public float? TSPUAN { get; set; }
        public int? TSKAPSAY { get; set; }
    }
}
