/*
 * Maps a row of the PRINT_DATA table for Dapper.Contrib. Every value-type property is nullable
 * except ID and key_id.
 */
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PRINT_DATA")]
    [DataContract(Namespace = "")]
    public class PRINT_DATA : IModelBase
    {
        public string CODE { get; set; }
        /// <summary>
        /// With no Key attribute present, Dapper.Contrib treats a property named Id, in any letter
        /// case, as the generated key. ID is therefore left out of INSERT, filled from the new
        /// identity afterwards, and used by Get, Update and Delete.
        /// </summary>
        public int ID { get; set; }
        public string FLD { get; set; }
        public decimal? TYPE { get; set; }
        public string DESC { get; set; }
        public decimal? STATE { get; set; }
        public int? DEFLEN { get; set; }
        public decimal? FIELD_Y { get; set; }
        public decimal? FIELD_X { get; set; }
        public decimal? FIELD_W { get; set; }
        public decimal? FIELD_H { get; set; }
        public short? BRC_TYPE { get; set; }
        public string FONT_NAME { get; set; }
        public byte? FONT_SIZE { get; set; }
        public short? ANGLE { get; set; }
        public string INFO { get; set; }
        public decimal? RATIO { get; set; }
        public bool? ISINSIDE { get; set; }
        public bool? SHOWTEXT { get; set; }
        public byte? TEXTPOS { get; set; }
        public string text_function { get; set; }
        public bool? IsWordWrap { get; set; }
        /// <summary>
        /// key_id does not match that naming rule, so it is an ordinary non-nullable column that
        /// inserts 0 unless set.
        /// </summary>
        public Int64 key_id { get; set; }
        public bool? IsLine { get; set; }
        public int? LineCount { get; set; }
        public int? LineHeight { get; set; }
        public int? ParalelCount { get; set; }
        public int? ParalelSpace { get; set; }
        public int? Line_StartX { get; set; }
        public int? Line_StartY { get; set; }
        public int? Line_EndX { get; set; }
        public int? Line_EndY { get; set; }
        public int? Line_thickness { get; set; }
    }
}
