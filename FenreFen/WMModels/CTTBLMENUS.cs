/*
 * Maps a CTTBLMENUS row placing an ITEM under a FOLDER and MENU, with LANG, KOD, CAPTION, form and
 * URL fields and the byte flags SHOWWEB and MConsole.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("CTTBLMENUS")]
    [DataContract(Namespace = "")]
    public class CTTBLMENUS : IModelBase
    {
        /// <summary>
        /// FOLDER, ITEM and MENU are non-nullable decimals with no key attribute, so each defaults
        /// to 0 when unset.
        /// </summary>
        public decimal FOLDER { get; set; }
        
        public decimal ITEM { get; set; }
        
        public decimal MENU { get; set; }
        
        public string LANG { get; set; }
        
        public string KOD { get; set; }
        
        public string CAPTION { get; set; }
        
        public decimal? IMAGE { get; set; }
        
        public decimal? COMPANY { get; set; }
        
        public string FORMNAME { get; set; }
        
        public byte? FORMTYPE { get; set; }
        
        public byte? SHOWWEB { get; set; }
        
        public string URL { get; set; }
        
        public byte? MConsole { get; set; }
    }
}
