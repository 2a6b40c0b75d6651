/*
 * Maps one IADE_MASTER row through Dapper.Contrib, with the identity key declared last.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("IADE_MASTER")]
    public class IADE_MASTER : IModelBase
    {
        public string IMSKOD { get; set; }
        public string IMIKOD { get; set; }
        public string IMDESC { get; set; }
        public byte? IMSTAT { get; set; }
        public decimal? IMCDAT { get; set; }
        public decimal? IMLDAT { get; set; }
        public string IMLUSR { get; set; }
        /// <summary>
        /// Generated by the database: Insert omits it and returns the new value.
        /// </summary>
        [Key]
        public long ILANID { get; set; }
    }
}
