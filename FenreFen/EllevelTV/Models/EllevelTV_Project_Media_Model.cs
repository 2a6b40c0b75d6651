/*
 * Dapper.Contrib entity for one row of the project media table, tied to a project by project_id
 * and carrying either a link or raw bytes.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EllevelTV.Models
{
    /// <summary>
    /// Dapper.Contrib uses this attribute to pick the table name for Get, Insert, Update and Delete
    /// calls on this type.
    /// </summary>
    [Table("tbl_tv_project_media")]
    public class EllevelTV_Project_Media_Model
    {
        [Key]
        public int id { get; set; }
        public int project_id { get; set; }
        public string tanim { get; set; }
        public int media_type { get; set; }
        public string media_link { get; set; }
        public byte[] media_data { get; set; }
        /// <summary>
        /// Computed tells Dapper.Contrib to leave cr_date out of inserts and updates, so the
        /// database value is kept.
        /// </summary>
        [Computed]
        public DateTime? cr_date { get; set; }
    }
}
