/*
 * Holds one row of the tbl_ent_tcmb_kurlar table as read and written by Dapper.Contrib, which maps
 * each property to the column of the same name.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_tcmb_kurlar")]
    [DataContract(Namespace = "")]
    public class KurModel
    {
        /// <summary>
        /// Dapper.Contrib treats a [Key] column as generated by the database, so Insert leaves id
        /// out and returns the new value.
        /// </summary>
        [Key]
        public long id { get; set; }
        public int tarih { get; set; }
        public int crt_tarih { get; set; }
        public string kod { get; set; }
        public string currencyCode { get; set; }
        public int unit { get; set; }
        public string isim { get; set; }
        public string currencyName { get; set; }
        public decimal forexBuying { get; set; }
        public decimal forexSelling { get; set; }
        public decimal banknoteBuying { get; set; }
        public decimal banknoteSelling { get; set; }
        public decimal crossrateUSD { get; set; }
        public decimal crossrateOther { get; set; }
    }
}
