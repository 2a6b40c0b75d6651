/*
 * Maps a CTHNDMENUS entry identified by FOLDER and MENU, carrying LANG, KOD, CAPTION, CALLID, URL
 * and a sort_order.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("CTHNDMENUS")]
    public class CTHNDMENUS : IModelBase
    {
        /// <summary>
        /// Both key parts are caller-supplied non-nullable decimals, so an unset one is written as
        /// 0.
        /// </summary>
        [ExplicitKey]
        public decimal FOLDER { get; set; }
        
        [ExplicitKey]
        public decimal MENU { get; set; }
        
        public string LANG { get; set; }
        
        public string KOD { get; set; }
        
        public string CAPTION { get; set; }
        
        public decimal? IMAGE { get; set; }
        
        public decimal? COMPANY { get; set; }
        
        public string CALLID { get; set; }
        
        public string URL { get; set; }
        
        public int? sort_order { get; set; }
    }
}
