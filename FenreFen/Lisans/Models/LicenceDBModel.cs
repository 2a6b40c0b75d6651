/*
 * Dapper.Contrib row of tbl_al_licence holding a licence string per system and user. id is the key
 * and crt_date is [Computed], so it is never written. crt_user, upd_date and upd_user are written
 * as the caller sets them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.Lisans.Models
{
    [Table("tbl_al_licence")]
    public class LicenceDBModel : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string sistem { get; set; }
        public string username { get; set; }
        public string licence { get; set; }
        #region cretion info
        [Computed]
        public DateTime? crt_date { get; set; }
        public int? crt_user { get; set; }
        #endregion cretion info
        #region update info
        public DateTime? upd_date { get; set; }
        public int? upd_user { get; set; }
        #endregion update info
    }
}
