/*
 * Maps a CELL_YUKSEKLIK row keyed by YSIRKD, YDEPO and YGRUP together, holding a YTANIM text and a
 * YUKSEK value.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("CELL_YUKSEKLIK")]
    public class CELL_YUKSEKLIK : IModelBase
    {
        //Sıra Code
        [ExplicitKey]
        public string YSIRKD { get; set; }
        
        //Depo Kodu
        [ExplicitKey]
        public string YDEPO { get; set; }
        
        /// <summary>
        /// YGRUP is a non-nullable decimal, so an unset value goes into the key as 0 rather than
        /// NULL.
        /// </summary>
        [ExplicitKey]
        //Yükseklik Grup Kodu
        public decimal YGRUP { get; set; }
        
        //Yükseklik Tanımı
        public string YTANIM { get; set; }
        
        //Yükseklik
        public decimal? YUKSEK { get; set; }
        
        public decimal? YGCDAT { get; set; }
        
        public decimal? YGLUPD { get; set; }
        
        public string YGLUPU { get; set; }
        
        public string YYYED1 { get; set; }
        
        public decimal? YYYED2 { get; set; }
        
        public string YYYED3 { get; set; }
    }
}
