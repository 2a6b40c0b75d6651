/*
 * Maps one row of ENT005 for Dapper.Contrib and serializes it with DataContractSerializer. S05SIRA
 * is the identity key, filled by the database and left out of XML. Every other property carries a
 * DataMember Order from 0 to 46 and is both stored and serialized. No property is Computed, so
 * Insert and Update write every column except S05SIRA, and unset nullable properties are written
 * as NULL.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT005")]
    [DataContract(Namespace = "")]
    public class ENT005 : Interfaces.IModelBase
    {
        /// <summary>
        /// Insert leaves this column out and copies the generated identity back into the object.
        /// Update and Delete locate the row by it, so it must hold the stored value before those
        /// calls.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [XmlIgnore]
        public long S05SIRA { get; set; }

        /// <summary>
        /// With Order 0, S05STAT is serialized first, ahead of every other element.
        /// </summary>
        [DataMember(Order = 0)]
        public decimal? S05STAT { get; set; }

        /// <summary>
        /// S05PALN, S05YPAL and S05RPAL are non-nullable longs, so an object that never sets them
        /// inserts 0 rather than NULL.
        /// </summary>
        [DataMember(Order = 1)]
        public long S05PALN { get; set; }

        [DataMember(Order = 2)]
        public long S05YPAL { get; set; }

        [DataMember(Order = 3)]
        public string S05SKOD { get; set; }

        [DataMember(Order = 4)]
        public string S05DEPO { get; set; }

        [DataMember(Order = 5)]
        public string S05MALK { get; set; }

        [DataMember(Order = 6)]
        public string S05LOTN { get; set; }

        [DataMember(Order = 7)]
        public string S05LOT1 { get; set; }

        [DataMember(Order = 8)]
        public string S05LOT2 { get; set; }

        [DataMember(Order = 9)]
        public string S05HKOD { get; set; }

        [DataMember(Order = 10)]
        public string S05EHKD { get; set; }

        [DataMember(Order = 11)]
        public decimal? S05FISYIL { get; set; }

        [DataMember(Order = 12)]
        public decimal? S05FISN { get; set; }

        [DataMember(Order = 13)]
        public decimal? S05UTAR { get; set; }

        [DataMember(Order = 14)]
        public decimal? S05UZMN { get; set; }

        [DataMember(Order = 15)]
        public decimal? S05EXPD { get; set; }

        [DataMember(Order = 16)]
        public string S05VARD { get; set; }

        [DataMember(Order = 17)]
        public decimal? S05MIKT { get; set; }

        [DataMember(Order = 18)]
        public decimal? S05SIM { get; set; }

        [DataMember(Order = 19)]
        public decimal? S05TMIK { get; set; }

        [DataMember(Order = 20)]
        public string S05BELN { get; set; }

        [DataMember(Order = 21)]
        public decimal? S05BELT { get; set; }

        [DataMember(Order = 22)]
        public string S05SIPN { get; set; }

        [DataMember(Order = 23)]
        public string S05MUSK { get; set; }

        [DataMember(Order = 24)]
        public string S05MKOD { get; set; }

        [DataMember(Order = 25)]
        public string S05TKOD { get; set; }

        [DataMember(Order = 26)]
        public string S05UYER { get; set; }

        [DataMember(Order = 27)]
        public decimal? S05UNO { get; set; }

        [DataMember(Order = 28)]
        public string S05KALN { get; set; }

        [DataMember(Order = 29)]
        public decimal? S05PERS { get; set; }

        [DataMember(Order = 30)]
        public byte? S05GINS { get; set; }

        [DataMember(Order = 31)]
        public string S05MALIK { get; set; }

        [DataMember(Order = 32)]
        public string S05INED { get; set; }

        [DataMember(Order = 33)]
        public long S05RPAL { get; set; }

        [DataMember(Order = 34)]
        public decimal? S05AGR { get; set; }

        [DataMember(Order = 35)]
        public decimal? S05HAC { get; set; }

        /// <summary>
        /// S05DESI is a float while S05AGR and S05HAC are decimals, so only this one keeps just
        /// about seven significant digits.
        /// </summary>
        [DataMember(Order = 36)]
        public float? S05DESI { get; set; }

        [DataMember(Order = 37)]
        public string S05PLAKA { get; set; }

        [DataMember(Order = 38)]
        public string S05FNAME { get; set; }

        [DataMember(Order = 39)]
        public long? S05ATFNO { get; set; }

        [DataMember(Order = 40)]
        public decimal? S05ITAR { get; set; }

        [DataMember(Order = 41)]
        public decimal? S05IZMN { get; set; }

        [DataMember(Order = 42)]
        public decimal? S05TMTR { get; set; }

        [DataMember(Order = 43)]
        public decimal? S05TMZM { get; set; }

        /// <summary>
        /// Order values only fix relative position, so S05GROUPID follows S05TMZM directly in the
        /// serialized output.
        /// </summary>
        [DataMember(Order = 45)]
        public long? S05GROUPID { get; set; }

        [DataMember(Order = 46)]
        public int? S05KAPSAY { get; set; }
    }
}
