/*
 * Maps a PAL_BLOCK row for Dapper.Contrib, keyed by the database-generated id that Insert skips;
 * no property has DataMember, so under DataContract a serializer writes none of them.
 */
using FenreFen;
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PAL_BLOCK")]
    [System.Runtime.Serialization.DataContract(Namespace = "")]
    public class PAL_BLOCK : IModelBase
    {
        public Int64 PBPALN { get; set; }
        public string PBBNED { get; set; }
        public decimal? PBCDAT { get; set; }
        public decimal? PBCTIM { get; set; }
        public decimal? PBUSER { get; set; }
        public int? PBREDN { get; set; }
        [Dapper.Contrib.Extensions.Key]
        public Int64 id { get; set; }
    }
}
