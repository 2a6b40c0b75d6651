/*
 * Dapper.Contrib entity for a data source attached to a slide through slide_id, holding a name,
 * two optional type codes and a data string.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EllevelTV.Models
{
    [Table("tbl_tv_slide_datasource")]
    public class EllevelTV_SlideDataSource_Model : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long slide_id { get; set; }
        public string name { get; set; }
        public int? data_type { get; set; }
        public int? type { get; set; }
        public string data { get; set; }
        /// <summary>
        /// Excluded from Dapper.Contrib inserts and updates, so the stored creation date is never
        /// overwritten.
        /// </summary>
        [Computed]
        public DateTime? cr_date { get; set; }
    }
}
