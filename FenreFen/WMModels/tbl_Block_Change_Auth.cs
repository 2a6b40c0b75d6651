/*
 * Maps tbl_Block_Change_Auth for Dapper.Contrib, with a database-generated id that Insert omits
 * and returns.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_Block_Change_Auth")]
    public class tbl_Block_Change_Auth : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? from_id { get; set; }
        public long? to_id { get; set; }
        public DateTime? cr_date { get; set; }
        public long? cr_userid { get; set; }
    }
}
