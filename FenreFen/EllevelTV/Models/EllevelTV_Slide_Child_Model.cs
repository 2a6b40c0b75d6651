using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EllevelTV.Models
{
    /// <summary>
    /// Maps to the same tbl_tv_slide table as EllevelTV_Slide_Model but with other columns.
    /// </summary>
    [Table("tbl_tv_slide")]
    public class EllevelTV_Slide_Child_Model
    {
        [Key]
        public long id { get; set; }
        public long project_id { get; set; }
        public long parent_slide_id { get; set; }
        public long slide_id { get; set; }
        public string settings { get; set; }
        /// <summary>
        /// cr_date and cr_user are not [Computed] here, so inserts through this model write them.
        /// </summary>
        public DateTime? cr_date { get; set; }
        public int cr_user { get; set; }
    }
}
