/*
 * Maps one row of the load product options table: a load_id and option_id pair plus four value
 * columns typed string, DateTime, float and long, all nullable.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TMModels
{
    [Table("tbl_load_product_options")]
    public class LoadProductOption : IModelBase
    {
        [Key]  public long id { get; set; }
        public long? load_id { get; set; }
        public long? option_id { get; set; }
        public string val1 { get; set; }
        public DateTime? val2 { get; set; }
        public float? val3 { get; set; }
        public long? val4 { get; set; }
    }
}
