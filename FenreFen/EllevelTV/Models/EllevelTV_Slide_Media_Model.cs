/*
 * Dapper.Contrib entity for a link row that joins a slide to a media item by their ids.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EllevelTV.Models
{
    [Table("tbl_tv_slide_media")]
    public class EllevelTV_Slide_Media_Model
    {
        [Key]
        public int id { get; set; }
        public int slide_id { get; set; }
        public int media_id { get; set; }
        [Computed]
        public DateTime? cr_date { get; set; }
    }
}
