/*
 * Maps a row of the PRINT_FORMAT table. It has no Key, ExplicitKey or Id property, so
 * Dapper.Contrib can insert it, but Get, Update and Delete find no key to use.
 */
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PRINT_FORMAT")]
    [DataContract(Namespace = "")]
    public class PRINT_FORMAT : IModelBase
    {
        public string CODE { get; set; }
        public byte? TYPE { get; set; }
        public decimal? PAGE_H { get; set; }
        public decimal? PAGE_W { get; set; }
        public decimal? CHAR_H { get; set; }
        public decimal? LINE_H { get; set; }
        public decimal? HEADER_H { get; set; }
        public decimal? FOOTER_H { get; set; }
    }
}
