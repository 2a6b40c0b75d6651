/*
 * Maps one product row through Dapper.Contrib, keyed by id. It holds client_id, code and def, plus
 * creation, update and soft-deletion audit fields. Every non-key value is nullable, and the class
 * has no logic.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions; 
using System;

namespace FenreFen.TMModels
{
    [Table("tbl_product")]
    public class Product : IModelBase
    {
        [Key]  public long id { get; set; }
        public long? client_id { get; set; }
        public string code { get; set; }
        public string def { get; set; }
        public DateTime? cr_date { get; set; }
        public long? cr_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public long? upd_userid { get; set; }
        public bool? is_deleted { get; set; }
        public DateTime? deleted_date { get; set; }
        public long? deleted_by { get; set; }
    }
}
