/*
 * Dapper.Contrib entity for a slide row in a project, holding ordering, duration, type and
 * settings. Data sources and media links are carried alongside but are not written by
 * Dapper.Contrib. The two defaults below mean that a newly built slide is saved as active with a
 * period of 0 unless the caller sets them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;

namespace FenreFen.EllevelTV.Models
{
    [Table("tbl_tv_slide")]
    public class EllevelTV_Slide_Model : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? project_id { get; set; }
        public string name { get; set; }
        public string page_name { get; set; }
        public string desc { get; set; }
        public int? type { get; set; }
        public string title { get; set; }
        public int? duration { get; set; }
        public int? slide_order { get; set; }
        public string settings { get; set; }
        /// <summary>
        /// Computed, so these data sources are neither inserted nor updated with the slide. They
        /// must be saved through their own repository.
        /// </summary>
        [Computed]
        public List<EllevelTV_SlideDataSource_Model> slide_datas { get; set; }
        [Computed]
        public List<EllevelTV_Slide_Media_Model> slide_medias { get; set; }
        [Computed]
        public DateTime? cr_date { get; set; }
        [Computed]
        public int? cr_user { get; set; }
        /// <summary>
        /// Not Computed, so this default of true is written on insert when the caller leaves it
        /// unset.
        /// </summary>
        public bool isActive { get; set; } = true;
        public int dataRetrievePeriodDk { get; set; } = 0;
    }
}
