/*
 * Maps a row of the PAL_TOPLAMA_MANUEL table for Dapper.Contrib, keyed by the generated TMID.
 * Unlike the matching fields in PAL_TOPLAMA, several decimal fields here are non-nullable, so they
 * start at 0 and Insert always writes a number for them.
 */
using FenreFen;
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PAL_TOPLAMA_MANUEL")]
    [System.Runtime.Serialization.DataContract(Namespace = "")]
    public class PAL_TOPLAMA_MANUEL : IModelBase
    {
        /// <summary>
        /// Insert omits TMID and fills it with the generated identity, and Get, Update and Delete
        /// match rows on it.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        public Int64 TMID { get; set; }
        public string TMSKOD { get; set; }
        public string TMAKOD { get; set; }
        public string TMKOR { get; set; }
        public string TMYON { get; set; }
        /// <summary>
        /// TMKAT, TMGOZ, TMURTNO and TMPAL are non-nullable decimals: none can hold NULL, and an
        /// unset instance inserts 0 for each.
        /// </summary>
        public decimal TMKAT { get; set; }
        public decimal TMGOZ { get; set; }
        public string TMSKU { get; set; }
        public decimal TMURTNO { get; set; }
        public decimal TMPAL { get; set; }
        public string TMLOTN { get; set; }
        public string TMLOT1 { get; set; }
        public string TMLOT2 { get; set; }
        public string TMALIK { get; set; }
        public decimal? TMGTAR { get; set; }
        public decimal? TMUTAR { get; set; }
        public decimal? TMUZMN { get; set; }
        public decimal? TMGMIK { get; set; }
        public decimal? TMSIMM { get; set; }
        public decimal? TMSKTR { get; set; }
        public decimal? TMRDTR { get; set; }
        public decimal? TMCDAT { get; set; }
        public decimal? TMSTAT { get; set; }
        public decimal? TMLUDT { get; set; }
        public decimal? TMPERS { get; set; }
        public string TMBKOD { get; set; }
        public string TMMAKN { get; set; }
        public string TMTESS { get; set; }
        public string TMUYER { get; set; }
        public string TMPKOR { get; set; }
        public string TMPYON { get; set; }
        public int? TMPKAT { get; set; }
        public int? TMPGOZ { get; set; }
    }
}
