/*
 * Maps TASMASTER_AUTH for Dapper.Contrib; Insert omits the database-generated id and returns its
 * new value.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("TASMASTER_AUTH")]
    public class TASMASTER_AUTH : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? fl_id { get; set; }
        public string fl_onc { get; set; }
        public DateTime? cr_date { get; set; }
        public int? cr_userid { get; set; }
    }
}
