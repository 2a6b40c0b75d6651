/*
 * Maps a row of the PAL_TOPDETAIL table for Dapper.Contrib, keyed by the decimal TSSIRA. The other
 * properties pass column values through unchanged, and the nullable ones hold a NULL column as
 * null. None has DataMember, so under the DataContract attribute a data-contract serializer writes
 * none of them.
 */
using FenreFen;
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PAL_TOPDETAIL")]
    [System.Runtime.Serialization.DataContract(Namespace = "")]
    public class PAL_TOPDETAIL : IModelBase
    {
        /// <summary>
        /// Key treats TSSIRA as database-generated: Insert omits it, then writes the returned
        /// identity back, converted to decimal.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        public decimal TSSIRA { get; set; }
        public string TSSKOD { get; set; }
        public string TSAKOD { get; set; }
        public string TSKOR { get; set; }
        public string TSYON { get; set; }
        public decimal? TSKAT { get; set; }
        public decimal? TSGOZ { get; set; }
        public string TSSKU { get; set; }
        public string TSLOTN { get; set; }
        public string TSLOTN2 { get; set; }
        public string TSLOTN3 { get; set; }
        public Int64? TSURTNO { get; set; }
        public string TSSERI { get; set; }
        public string TSSERI2 { get; set; }
        public string TSSERI3 { get; set; }
        public decimal? TSMIK1 { get; set; }
        public decimal? TSMIK2 { get; set; }
        public decimal? TSCDAT { get; set; }
        public decimal? TSLDAT { get; set; }
        public string TSLUUS { get; set; }
        public decimal? TSSTAT { get; set; }
        public Int64? TSPALN { get; set; }
        public System.Byte? TSDRM { get; set; }
        public string TSUSTSERI { get; set; }
        public string TSUSTKALEM { get; set; }

    }
}
