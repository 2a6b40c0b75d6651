/*
 * Maps the TM_GIRIS_IRSALIYE table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("TM_GIRIS_IRSALIYE")]
    public class TM_GIRIS_IRSALIYE : IModelBase
    {
        /// <summary>
        /// The database generates GNID. Insert leaves it out and returns the new value, and Update
        /// and Delete match on it.
        /// </summary>
        [Key]
        public long GNID { get; set; }
        public long? GNTRID { get; set; }
        public string GNSKOD { get; set; }
        public string GNDEPO { get; set; }
        public string GNFIRM { get; set; }
        public string GNIRSN { get; set; }
        public decimal? GNIRST { get; set; }
        /// <summary>
        /// GNSTAT is a byte?, so it holds 0 to 255 or NULL.
        /// </summary>
        public byte? GNSTAT { get; set; }
        public DateTime? GNCDAT { get; set; }
        public string GNCUSR { get; set; }
        public long? GNORDID { get; set; }
        public DateTime? GNLDAT { get; set; }
        public string GNLUSR { get; set; }
    }
}
