/*
 * Maps tbl_General_Reasons_Auth for Dapper.Contrib. Insert omits the database-generated id and
 * returns it.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_General_Reasons_Auth")]
    public class tbl_General_Reasons_Auth : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? reason_id { get; set; }
        public string warehouse { get; set; }
        public string movementcode { get; set; }
        public DateTime? cr_date { get; set; }
        public long? cr_userid { get; set; }
    }
}
