/*
 * Maps tbl_Blockage_descriptions for Dapper.Contrib, with a database-generated id that Insert
 * omits and returns.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_Blockage_descriptions")]
    public class tbl_Blockage_descriptions : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? block_id { get; set; }
        public string def { get; set; }
        public DateTime? cr_date { get; set; }
        public long? cr_userid { get; set; }
    }
}
