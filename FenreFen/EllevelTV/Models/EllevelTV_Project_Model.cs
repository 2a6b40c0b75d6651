/*
 * Dapper.Contrib entity for a TV project row, holding its name, owner references and two settings
 * strings. The slide and media lists are carried alongside but are not table columns. Callers must
 * fill them with separate queries.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;

namespace FenreFen.EllevelTV.Models
{
    [Table("tbl_tv_project")]
    public class EllevelTV_Project_Model : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string name { get; set; }
        public int? firm_id { get; set; }
        public long? user_id { get; set; }
        public string desc { get; set; }
        public string p_settings { get; set; }
        public string settings { get; set; }
        /// <summary>
        /// Marked Computed, so Dapper.Contrib skips this list on insert and update. Saving a
        /// project does not save its slides.
        /// </summary>
        [Computed]
        public List<EllevelTV_Slide_Model> slideList { get; set; }
        [Computed]
        public DateTime? cr_date { get; set; }
        [Computed]
        public int? cr_user { get; set; }
        /// <summary>
        /// Like slideList, this list is skipped on writes. One way to fill it is the media
        /// repository's getMediaList.
        /// </summary>
        [Computed]
        public List<EllevelTV_Project_Media_Model> mediaList { get; set; }
    }
}
