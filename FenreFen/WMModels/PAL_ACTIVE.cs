/*
 * Maps one row of the PAL_ACTIVE table to an object that Dapper.Contrib reads and writes and that
 * data-contract serializers can emit. Dapper.Contrib matches each property to the column of the
 * same name and finds the row through the single key id. The DataContract and DataMember
 * attributes decide which members a serializer writes and in what order. The class holds no logic
 * and only carries values.
 */
using FenreFen;
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Table gives Dapper.Contrib's Get, Insert, Update and Delete this exact table name instead of
    /// the pluralized class name they would otherwise build.
    /// </summary>
    [Dapper.Contrib.Extensions.Table("PAL_ACTIVE")]
    [DataContract(Namespace = "")]
    public class PAL_ACTIVE : IModelBase
    {
        /// <summary>
        /// Order fixes each member's position in serialized output. A new property needs DataMember
        /// with the next free number, 64, or it is not written at all.
        /// </summary>
        [DataMember(Order = 0)]
        public string TPALET { get; set; }
        [DataMember(Order = 1)]
        public string TSIRKD { get; set; }
        [DataMember(Order = 2)]
        public string TMAMUL { get; set; }
        [DataMember(Order = 3)]
        public string TMAMIS { get; set; }
        [DataMember(Order = 4)]
        public string TPTIPI { get; set; }
        /// <summary>
        /// A nullable decimal holds a NULL column as null, which stays distinct from zero.
        /// </summary>
        [DataMember(Order = 5)]
        public decimal? TFIFO1 { get; set; }
        [DataMember(Order = 6)]
        public decimal? TFIFO2 { get; set; }
        [DataMember(Order = 7)]
        public string TDEPO { get; set; }
        [DataMember(Order = 8)]
        public string TBOLGE { get; set; }
        [DataMember(Order = 9)]
        public string TKORID { get; set; }
        [DataMember(Order = 10)]
        public string TYON { get; set; }
        [DataMember(Order = 11)]
        public decimal? TKAT { get; set; }
        [DataMember(Order = 12)]
        public decimal? TGOZ { get; set; }
        [DataMember(Order = 13)]
        public decimal? TSRNUM { get; set; }
        [DataMember(Order = 14)]
        public decimal? TKANUM { get; set; }
        [DataMember(Order = 15)]
        public decimal? TSANUM { get; set; }
        [DataMember(Order = 16)]
        public decimal? TMIK01 { get; set; }
        [DataMember(Order = 17)]
        public decimal? TMIK02 { get; set; }
        [DataMember(Order = 18)]
        public decimal? TGIRIS { get; set; }
        [DataMember(Order = 19)]
        public decimal? TGSAAT { get; set; }
        [DataMember(Order = 20)]
        public decimal? TCIKIS { get; set; }
        [DataMember(Order = 21)]
        public decimal? TCSAAT { get; set; }
        [DataMember(Order = 22)]
        public decimal? TESEVK { get; set; }
        [DataMember(Order = 23)]
        public decimal? TESAAT { get; set; }
        [DataMember(Order = 24)]
        public decimal? TROMUR { get; set; }
        [DataMember(Order = 25)]
        public decimal? TYTAR { get; set; }
        [DataMember(Order = 26)]
        public decimal? TYSAAT { get; set; }
        [DataMember(Order = 27)]
        public decimal? TUTAR { get; set; }
        /// <summary>
        /// TUSAAT is a string, unlike the decimal fields around it, so its value is text and has to
        /// be parsed before any numeric use.
        /// </summary>
        [DataMember(Order = 28)]
        public string TUSAAT { get; set; }
        [DataMember(Order = 29)]
        public decimal? TDURUM { get; set; }
        [DataMember(Order = 30)]
        public decimal? TISLEM { get; set; }
        [DataMember(Order = 31)]
        public decimal? THARKD { get; set; }
        [DataMember(Order = 32)]
        public string TPLOT1 { get; set; }
        [DataMember(Order = 33)]
        public string TPLOT2 { get; set; }
        [DataMember(Order = 34)]
        public string TPLOT3 { get; set; }
        [DataMember(Order = 35)]
        public string TSIPNO { get; set; }
        [DataMember(Order = 36)]
        public decimal? TSISNO { get; set; }
        [DataMember(Order = 37)]
        public decimal? TPSYIL { get; set; }
        [DataMember(Order = 38)]
        public decimal? TPSEVK { get; set; }
        [DataMember(Order = 39)]
        public string TSUSER { get; set; }
        [DataMember(Order = 40)]
        public decimal? TISTAR { get; set; }
        [DataMember(Order = 41)]
        public string TYED1 { get; set; }
        [DataMember(Order = 42)]
        public decimal? TYED2 { get; set; }
        [DataMember(Order = 43)]
        public string TYED3 { get; set; }
        [DataMember(Order = 44)]
        public decimal? TSAYDR { get; set; }
        [DataMember(Order = 45)]
        public decimal? TCROSS { get; set; }
        [DataMember(Order = 46)]
        public decimal? TUTNUM { get; set; }
        [DataMember(Order = 47)]
        public string TTSNUM { get; set; }
        [DataMember(Order = 48)]
        public string TMKNUM { get; set; }
        [DataMember(Order = 49)]
        public string TUTYER { get; set; }
        [DataMember(Order = 50)]
        public decimal? TSAYNO { get; set; }
        [DataMember(Order = 51)]
        public string TMALIK { get; set; }
        [DataMember(Order = 52)]
        public string TRPALN { get; set; }
        [DataMember(Order = 53)]
        public string TTPALN { get; set; }
        /// <summary>
        /// byte? holds only 0 to 255 or null, so larger column values do not fit.
        /// </summary>
        [DataMember(Order = 54)]
        public byte? TPSTAT { get; set; }
        [DataMember(Order = 55)]
        public byte? TPDRM { get; set; }
        [DataMember(Order = 56)]
        public decimal? TAGR { get; set; }
        [DataMember(Order = 57)]
        public decimal? TNAGR { get; set; }
        [DataMember(Order = 58)]
        public decimal? THAC { get; set; }
        /// <summary>
        /// float? is single precision and keeps about seven significant digits, fewer than the
        /// decimal fields.
        /// </summary>
        [DataMember(Order = 59)]
        public float? TPUAN { get; set; }
        [DataMember(Order = 60)]
        public string TPALETK { get; set; }
        [DataMember(Order = 61)]
        public byte? TMASTER { get; set; }
        /// <summary>
        /// Key marks id as database-generated: Dapper.Contrib leaves it out of INSERT, sets it from
        /// the new identity afterwards, and filters Get, Update and Delete by it.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        [DataMember(Order = 62)]
        public Int64 id { get; set; }
        /// <summary>
        /// At order 63, TKAPSAY is written last, after id.
        /// </summary>
        [DataMember(Order = 63)]
        public int? TKAPSAY { get; set; }
    }
}
