/*
 * Maps one product option row through Dapper.Contrib. It holds a code and a def plus four nullable
 * flags: is_enter_date, is_enter_expl, is_enter_price and is_enter_currency.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.TMModels
{
    [Table("tbl_product_options")]
    public class ProductOption : IModelBase
    {
        [Key]  public long id { get; set; }
        public string code { get; set; }
        public string def { get; set; }
        public bool? is_enter_date { get; set; }
        public bool? is_enter_expl { get; set; }
        public bool? is_enter_price { get; set; }
        public bool? is_enter_currency { get; set; }
        
    }
}
