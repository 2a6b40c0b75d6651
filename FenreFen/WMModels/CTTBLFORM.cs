/*
 * Maps a CTTBLFORM row: a NAME and CODE with a LANG, CAPTION, WIDTH, FLDNAME, DBFieldName,
 * ScreenOrder and display flags.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("CTTBLFORM")]
    public class CTTBLFORM : IModelBase
    {
        public string NAME { get; set; }
        
        /// <summary>
        /// No property here carries a Key or ExplicitKey attribute, and CODE is a plain
        /// non-nullable decimal that defaults to 0.
        /// </summary>
        public decimal CODE { get; set; }
        
        public string LANG { get; set; }
        
        public string CAPTION { get; set; }
        
        public decimal? WIDTH { get; set; }
        
        public byte? FLDISNUM { get; set; }
        
        public string FLDNAME { get; set; }
        
        public string DBFieldName { get; set; }
        
        public int? ScreenOrder { get; set; }
        
        public bool? AUTOWIDTH { get; set; }
    }
}
