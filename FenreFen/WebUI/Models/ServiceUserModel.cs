/*
 * Maps tbl_user rows for service and admin accounts. Write(false) keeps credate out of writes.
 * connStr, connList and token are Computed: ServiceUserRepository fills connStr and connList after
 * a login, and Insert or Update never stores them in tbl_user.
 */
using FenreFen.LogModels;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;

namespace FenreFen.WebUI.Models
{
    [Table("tbl_user")]
    public class ServiceUserModel
    {
        [Key]
        public long Id { get; set; }

        public string username { get; set; }

        /// <summary>
        /// Compared against the 32-character lowercase hex MD5 that
        /// ServiceUserRepository.getMD5Encrypt produces.
        /// </summary>
        public string password { get; set; }

        public bool isServisUser { get; set; }

        public bool isAdmin { get; set; }

        public bool useUserExit { get; set; }

        public bool logUserExit { get; set; }

        public bool logInfoDoc { get; set; }

        public long firm_id { get; set; }

        [Write(false)]
        public DateTime? credate { get; set; }

        public bool statu { get; set; }

        [Computed]
        public string connStr { get; set; }

        [Computed]
        public List<LogConnectionModel_In> connList { get; set; }

        [Computed]
        public string token { get; set; }
    }
}
