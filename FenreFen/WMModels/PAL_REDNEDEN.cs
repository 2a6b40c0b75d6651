/*
 * Maps rows of PAL_REDNEDEN for Dapper.Contrib; the class carries no serialization attributes.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("PAL_REDNEDEN")]
    public class PAL_REDNEDEN : IModelBase
    {
        public string RDSKOD { get; set; }
        public decimal RDNKOD { get; set; }
        public string RDNTAN { get; set; }
        public byte? RDSTAT { get; set; }
        public decimal? RDCDAT { get; set; }
        public decimal? RDLUPD { get; set; }
        public string RDLUPU { get; set; }
        /// <summary>
        /// Dapper.Contrib finds the key by its attribute, so RLANID serves as the generated
        /// identity even though it is declared last.
        /// </summary>
        [Key]
        public long RLANID { get; set; }
    }
}
