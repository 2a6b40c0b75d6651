/*
 * Maps a row of the PICZONEPF table for Dapper.Contrib, identified by the three caller-supplied
 * keys PZSKOD, PZAKOD and PZZKOD together.
 */
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PICZONEPF")]
    [DataContract(Namespace = "")]
    public class PICZONEPF : IModelBase
    {
        /// <summary>
        /// ExplicitKey means Insert writes the value as given. Update and Delete match on all three
        /// keys, and Dapper.Contrib's single-key Get rejects a type with more than one.
        /// </summary>
        [Dapper.Contrib.Extensions.ExplicitKey]
        public string PZSKOD { get; set; }

        [Dapper.Contrib.Extensions.ExplicitKey]
        public string PZAKOD { get; set; }

        [Dapper.Contrib.Extensions.ExplicitKey]
        public int PZZKOD { get; set; }

        public string PZZTAN { get; set; }

        public decimal? PZZCN1 { get; set; }

        public decimal? PZZCN2 { get; set; }

        public decimal? PZZCN3 { get; set; }

        public decimal? PZZCN4 { get; set; }

        public decimal? PZZCN5 { get; set; }

        public int? PZZCN6 { get; set; }

        public byte? PZZCN7 { get; set; }

        public byte? PZSEQ { get; set; }

        public string PZLEVEL { get; set; }

        public byte? PZSAYT { get; set; }

        public int? PZYED1 { get; set; }

        public string PZTTIP { get; set; }

        public decimal? PZCRDT { get; set; }

        public decimal? PZCRTM { get; set; }

        public string PZLUUS { get; set; }

        /// <summary>
        /// PZREPTIP and PZREPYUZ are non-nullable ints, so each inserts 0 unless set.
        /// </summary>
        public int PZREPTIP { get; set; }

        public int PZREPYUZ { get; set; }
    }
}
