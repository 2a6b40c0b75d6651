/*
 * Maps the tbl_Box_Fix_Master table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_Box_Fix_Master")]
    public class tbl_Box_Fix_Master : IModelBase
    {
        public string company { get; set; }
        public string box_code { get; set; }
        public string colour { get; set; }
        public byte? status { get; set; }
        public byte? is_active { get; set; }
        /// <summary>
        /// cr_date and upd_date are decimals here, not DateTime, so they are stored as plain
        /// numbers.
        /// </summary>
        public decimal? cr_date { get; set; }
        public decimal? upd_date { get; set; }
        public string userid { get; set; }

        /// <summary>
        /// The database generates id, and Insert returns its value. The attribute, not the
        /// property's position, is what marks it as the key.
        /// </summary>
        [Key]
        public long id { get; set; }
        public bool? use_return { get; set; }
        public byte? usage_type { get; set; }
        public decimal? capacity_qty { get; set; }
        public decimal? capacity_weight { get; set; }
        /// <summary>
        /// capacity_desi and capacity_volume are single-precision floats, while capacity_qty and
        /// capacity_weight are exact decimals.
        /// </summary>
        public float? capacity_desi { get; set; }
        public float? capacity_volume { get; set; }
        public bool? capacity_control { get; set; }
        public long? location_id { get; set; }
        public long? trolley_id { get; set; }
        public bool? use_for_singleorder { get; set; }
    }
}
