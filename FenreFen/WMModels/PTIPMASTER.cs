/*
 * Maps a row of the PTIPMASTER table for Dapper.Contrib and data-contract serialization, keyed by
 * the caller-supplied PTIPI. Each property carries a DataMember order from 0 to 14, which fixes
 * its position in serialized output.
 */
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PTIPMASTER")]
    [DataContract(Namespace = "")]
    public class PTIPMASTER : IModelBase
    {
        /// <summary>
        /// Insert writes PTIPI as given instead of expecting the database to generate it, and Get,
        /// Update and Delete look the row up by it.
        /// </summary>
        [Dapper.Contrib.Extensions.ExplicitKey]
        [DataMember(Order = 0)]
        public string PTIPI { get; set; }
        [DataMember(Order = 1)]
        public string PTACK { get; set; }
        [DataMember(Order = 2)]
        public decimal? PTENI { get; set; }
        [DataMember(Order = 3)]
        public decimal? PTBOY { get; set; }
        [DataMember(Order = 4)]
        public decimal? PTYUK { get; set; }
        [DataMember(Order = 5)]
        public decimal? PTAGRL { get; set; }
        [DataMember(Order = 6)]
        public decimal? PTMKAT { get; set; }
        [DataMember(Order = 7)]
        public decimal? PTMSRA { get; set; }
        [DataMember(Order = 8)]
        public int? PTPUAN { get; set; }
        [DataMember(Order = 9)]
        public decimal? PTCDAT { get; set; }
        [DataMember(Order = 10)]
        public decimal? PTLUPD { get; set; }
        [DataMember(Order = 11)]
        public string PTLUPU { get; set; }
        [DataMember(Order = 12)]
        public string PTYED1 { get; set; }
        [DataMember(Order = 13)]
        public decimal? PTYED2 { get; set; }
        [DataMember(Order = 14)]
        public string PTYED3 { get; set; }
    }
}
