/*
 * Maps the sys_user table to SysUserModel and declares an empty UISettingsModel.
 */
using System;
using Dapper;
using Dapper.Contrib.Extensions;

namespace FenreFen.WebUI.Models
{
   [Table("sys_user")]
    public class SysUserModel
    {   
        /// <summary>
        /// Generated identity, left out of inserts.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public int company_id { get; set; }
        public int branch_id { get; set; }
        public int firm_id { get; set; }
        public int type { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Computed members like this one are skipped by Dapper.Contrib Insert and Update but are
        /// still filled when a query returns a matching column.
        /// </summary>
        [Computed]
        public string tip { get; set; }
        [Computed]
        public string company { get; set; }
        [Computed]
        public string branch { get; set; }
        [Computed]
        public string firm { get; set; }
        [Computed]
        public long tms_id { get; set; }
        [Computed]
        public DateTime? CreatedAt { get; set; }
        [Computed]
        public long? CreatedBy { get; set; }
        /// <summary>
        /// Not Computed, so UpdatedAt and UpdatedBy are written on insert and update, unlike the
        /// Computed CreatedAt and DeletedAt fields.
        /// </summary>
        public DateTime? UpdatedAt { get; set; }
        public long? UpdatedBy { get; set; }
        [Computed]
        public DateTime? DeletedAt { get; set; }
        [Computed]
        public long? DeletedBy { get; set; }
        [Computed]
        public bool IsDeleted { get; set; }
        public DateTime? last_tryDate { get; set; }
        public int pwd_tryCount { get; set; }
       
    }
    public class UISettingsModel
    {
    }
}
