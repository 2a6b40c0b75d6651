/*
 * Maps one row of the ENT004 table for Dapper.Contrib and gives the same object a data-contract
 * shape for serialization. Dapper matches columns to properties by name, so each property name is
 * also the column name and, under DataContractSerializer, the element name. S04ID is the key and
 * is kept out of both serialized forms. Each other property has a DataMember order that fixes
 * where its element appears. Every non-string property except S04ID is nullable, so a NULL column
 * reads back as null rather than failing.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.Models
{
    /// <summary>
    /// Table gives Dapper.Contrib the table name for Get, Insert, Update and Delete; without it
    /// Dapper.Contrib would derive a name from the class name. Namespace "" makes
    /// DataContractSerializer write these elements with no XML namespace.
    /// </summary>
    [Table("ENT004")]
    [DataContract(Namespace = "")]
    public class ENT004 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib treats the Key property as a database-generated identity: Insert leaves
        /// it out of the INSERT and returns the new value, while Get, Update and Delete use it to
        /// find the row. XmlIgnore and IgnoreDataMember keep it out of XmlSerializer and
        /// DataContractSerializer output, so an object rebuilt from either form has S04ID 0 and
        /// cannot address an existing row until the id is set again.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S04ID { get; set; }

        /// <summary>
        /// Order values fix the element sequence under DataContractSerializer, and gaps are
        /// allowed: numbering here starts at 2, so S04SKOD is still written first. Incoming XML
        /// must follow the same sequence, because elements that arrive out of order are skipped and
        /// their properties stay null. XmlSerializer ignores these Order values and follows
        /// declaration order.
        /// </summary>
        [DataMember(Order = 2)]
        public string S04SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S04MKOD { get; set; }
        [DataMember(Order = 4)]
        public string S04KTAN { get; set; }
        [DataMember(Order = 5)]
        public string S04UTAN { get; set; }
        [DataMember(Order = 6)]
        public string S04SNFK { get; set; }
        [DataMember(Order = 7)]
        public string S04MGRP { get; set; }
        [DataMember(Order = 8)]
        public string S04MKBR { get; set; }
        [DataMember(Order = 9)]
        public string S04MBBR { get; set; }

        [DataMember(Order = 10)]
        public decimal? S04BKOR { get; set; }
        [DataMember(Order = 11)]
        public decimal? S04PSTAN { get; set; }
        [DataMember(Order = 12)]
        public decimal? S04AGRL { get; set; }
        [DataMember(Order = 13)]
        public decimal? S04NETA { get; set; }
        [DataMember(Order = 14)]
        public decimal? S04EN { get; set; }
        [DataMember(Order = 15)]
        public decimal? S04BOY { get; set; }
        [DataMember(Order = 16)]
        public decimal? S04YUK { get; set; }

        /// <summary>
        /// float? is System.Single with about seven significant digits, so 0.1 is held as about
        /// 0.100000001. Moving such a value into one of the decimal? members, or comparing it for
        /// equality, can expose that rounding.
        /// </summary>
        [DataMember(Order = 17)]
        public float? S04PUAN { get; set; }

        [DataMember(Order = 18)]
        public string S04HTIP { get; set; }
        [DataMember(Order = 19)]
        public decimal? S04HNUM { get; set; }

        [DataMember(Order = 20)]
        public decimal? S04ROMUR { get; set; }

        [DataMember(Order = 21)]
        public decimal? S04SKTAR { get; set; }

        /// <summary>
        /// short? accepts only -32768 to 32767.
        /// </summary>
        [DataMember(Order = 22)]
        public short? S04RAFUY { get; set; }
        [DataMember(Order = 23)]
        public short? S04RAFUY2 { get; set; }

        [DataMember(Order = 24)]
        public string S04KKONT { get; set; }
        [DataMember(Order = 25)]
        public string S04LOT { get; set; }
        /// <summary>
        /// byte? members hold only 0 to 255, so any code stored here must fit that range. Assigning
        /// 256 from an int needs a cast, which wraps to 0 in unchecked code.
        /// </summary>
        [DataMember(Order = 26)]
        public byte? S04LOT2 { get; set; }
        [DataMember(Order = 27)]
        public byte? S04LOT3 { get; set; }

        [DataMember(Order = 28)]
        public string S04PALTIP { get; set; }

        [DataMember(Order = 29)]
        public byte? S04KULBRM { get; set; }

        [DataMember(Order = 30)]
        public byte? S04GTKON { get; set; }
        [DataMember(Order = 31)]
        public byte? S04SERI { get; set; }
        [DataMember(Order = 32)]
        public byte? S04DSIM { get; set; }

        [DataMember(Order = 33)]
        public byte? S04FIFO { get; set; }
        [DataMember(Order = 34)]
        public decimal? S04FOFF { get; set; }
        [DataMember(Order = 35)]
        public decimal? S04FOFFE { get; set; }
        [DataMember(Order = 36)]
        public decimal? S04DBSUR { get; set; }
        [DataMember(Order = 37)]
        public decimal? S04KARAN { get; set; }
        [DataMember(Order = 38)]
        public byte? S04IKOD { get; set; }
        [DataMember(Order = 39)]
        public byte? S04SERITIP { get; set; }
        [DataMember(Order = 40)]
        public byte? S04OND { get; set; }
        [DataMember(Order = 41)]
        public byte? S04ISIK { get; set; }
        [DataMember(Order = 42)]
        public int? S04ISIE { get; set; }
        [DataMember(Order = 43)]
        public int? S04ISIA { get; set; }
        [DataMember(Order = 44)]
        public byte? S04FGYUZ { get; set; }
        [DataMember(Order = 45)]
        public int? S04SKTGUN { get; set; }
        [DataMember(Order = 46)]
        public decimal? S04AGR_ALT_LIMIT { get; set; }
        [DataMember(Order = 47)]
        public decimal? S04AGR_UST_LIMIT { get; set; }

        [DataMember(Order = 48)]
        public string S04ENT1 { get; set; }
        [DataMember(Order = 49)]
        public string S04ENT2 { get; set; }
        [DataMember(Order = 50)]
        public string S04ENT3 { get; set; }

        [DataMember(Order = 51)]
        public byte? S04KKNT { get; set; }

        [DataMember(Order = 52)]
        public byte? S04KYER { get; set; }
        [DataMember(Order = 53)]
        public byte? S04SRHVZ { get; set; }

        [DataMember(Order = 54)]
        public string S04SIST { get; set; }

        [DataMember(Order = 55)]
        public string S04GTIN { get; set; }

        [DataMember(Order = 56)]
        public decimal? S04ITAR { get; set; }
        [DataMember(Order = 57)]
        public decimal? S04IZMN { get; set; }

        [DataMember(Order = 58)]
        public byte? S04CATI { get; set; }

        [DataMember(Order = 59)]
        public long? ERP_ID { get; set; }

        [DataMember(Order = 60)]
        public byte? S04WMSSTAT { get; set; }
        [DataMember(Order = 61)]
        public byte? S04SERIURET { get; set; }
        [DataMember(Order = 62)]
        public float? S04FLOORCAP { get; set; }

        [DataMember(Order = 63)]
        public byte? S04SERI2 { get; set; }
        [DataMember(Order = 64)]
        public byte? S04SERI2UN { get; set; }
        [DataMember(Order = 65)]
        public byte? S04SERI3 { get; set; }
        [DataMember(Order = 66)]
        public byte? S04SERI3UN { get; set; }

        [DataMember(Order = 67)]
        public float? S04SYMYILTUKETIM { get; set; }
        [DataMember(Order = 68)]
        public float? S04SYMMALIYET { get; set; }
        [DataMember(Order = 69)]
        public float? S04PRICE { get; set; }
        [DataMember(Order = 70)]
        public byte? S041B1SCAN { get; set; }
        [DataMember(Order = 71)]
        public byte? S04C1B1SCAN { get; set; }
        /// <summary>
        /// bool? keeps three states, with null for a NULL column, so callers must handle null apart
        /// from false, for example by testing == true.
        /// </summary>
        [DataMember(Order = 72)]
        public bool? S04CUBISCAN { get; set; }
        [DataMember(Order = 73)]
        public bool? S04OVERSIZE { get; set; }
        [DataMember(Order = 74)]
        public bool? S04SIOC { get; set; }
        [DataMember(Order = 75)]
        public bool? S04HISEC { get; set; }
        [DataMember(Order = 76)]
        public bool? S04HAZMAT { get; set; }
        [DataMember(Order = 77)]
        public bool? S04FRAGILE { get; set; }

        [DataMember(Order = 78)]
        public bool? S042DBARUSE { get; set; }

        [DataMember(Order = 79)]
        public int? S04IZLN { get; set; }

        [DataMember(Order = 80)]
        public string S04PICLINK { get; set; }

        [DataMember(Order = 81)]
        public int? S04MANSKTCNT { get; set; }

        [DataMember(Order = 82)]
        public bool? S04SIMCNT { get; set; }

        [DataMember(Order = 83)]
        public decimal? S04AMBAGR { get; set; }
    }
}
