/*
 * Maps one row of the ENT016 table to a property bag for Dapper.Contrib and for
 * DataContractSerializer. The serializer writes the DataMember properties in Order 0 to 30 with no
 * XML namespace. The type holds no logic; callers set and read the properties, and the trailing
 * comments keep each column's type. The four NUMBER(16,5) columns S16MIKT, S16SIM, S16TMIK and
 * S16SMIK are held as decimal?, so a value with five fractional digits such as 3.12500 is kept
 * without binary rounding.
 */
using Dapper.Contrib.Extensions;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No [Key], [ExplicitKey] or Id property exists, so Dapper.Contrib's Insert sends all 31
    /// properties and key-based calls have no key to use. S16STAT is a byte?, holding 0 to 255 or
    /// null. S16SIRA is a plain long that is written as 0 when left unset. The string lengths noted
    /// in the comments, from VARCHAR(1) for S16KNED to VARCHAR(25) for S16LOT2 and S16LOT3, are not
    /// checked in this class.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT016")]

    public class ENT016 : IModelBase
    {

        /* 0  */

        [DataMember(Order = 0)]
        public byte? S16STAT { get; set; }//BYTE(255)
        /* 1  */

        [DataMember(Order = 1)]
        public string S16SKOD { get; set; }//VARCHAR(18)
        /* 2  */

        [DataMember(Order = 2)]
        public string S16HKOD { get; set; }//VARCHAR(4)
        /* 3  */

        [DataMember(Order = 3)]
        public string S16BNUM { get; set; }//VARCHAR(5)
        /* 4  */

        [DataMember(Order = 4)]
        public string S16KALN { get; set; }//VARCHAR(14)
        /* 5  */

        [DataMember(Order = 5)]
        public string S16REFKAL { get; set; }//VARCHAR(14)
        /* 6  */

        [DataMember(Order = 6)]
        public string S16AKOD { get; set; }//VARCHAR(16)
        /* 7  */

        [DataMember(Order = 7)]
        public string S16SKU { get; set; }//VARCHAR(20)
        /* 8  */

        [DataMember(Order = 8)]
        public string S16LOT { get; set; }//VARCHAR(15)
        /* 9  */

        [DataMember(Order = 9)]
        public string S16LOT2 { get; set; }//VARCHAR(25)
        /* 10  */

        [DataMember(Order = 10)]
        public string S16LOT3 { get; set; }//VARCHAR(25)
        /* 11 */

        [DataMember(Order = 11)]
        public string S16FIRM { get; set; }//VARCHAR(13)
        /* 12  */

        [DataMember(Order = 12)]
        public string S16MALIK { get; set; }//VARCHAR(13)
        /* 13  */

        [DataMember(Order = 13)]
        public decimal? S16MIKT { get; set; }//NUMBER(16,5)
        /* 14  */

        [DataMember(Order = 14)]
        public decimal? S16SIM { get; set; }//NUMBER(16,5)
        /* 15  */

        [DataMember(Order = 15)]
        public decimal? S16TMIK { get; set; }//NUMBER(16,5)
        /* 16  */

        [DataMember(Order = 16)]
        public decimal? S16SMIK { get; set; }//NUMBER(16,5)
        /* 17  */

        [DataMember(Order = 17)]
        public string S16BRM { get; set; }//VARCHAR(3)
        /* 18  */

        [DataMember(Order = 18)]
        public string S16UYER { get; set; }//VARCHAR(14)
        /* 19  */

        [DataMember(Order = 19)]
        public string S16TESS { get; set; }//VARCHAR(14)
        /* 20  */

        [DataMember(Order = 20)]
        public string S16MAKK { get; set; }//VARCHAR(3)
        /* 21  */

        [DataMember(Order = 21)]
        public string S16EHKD { get; set; }//VARCHAR(5)
        /* 22  */

        [DataMember(Order = 22)]
        public string S16IRSNO { get; set; }//VARCHAR(18)
        /* 23  */

        [DataMember(Order = 23)]
        public decimal? S16IRSTR { get; set; }//NUMBER(16)
        /* 24  */

        [DataMember(Order = 24)]
        public string S16KNED { get; set; }//VARCHAR(1)
        /* 25  */

        [DataMember(Order = 25)]
        public decimal? S16ITAR { get; set; }//DATE(E:7)
        /* 26  */

        [DataMember(Order = 26)]
        public decimal? S16IZMN { get; set; }//TIME(E:7)
        /* 27  */

        [DataMember(Order = 27)]
        public decimal? S16TMTR { get; set; }//DATE(E:7)
        /* 28  */

        [DataMember(Order = 28)]
        public decimal? S16TMZM { get; set; }//TIME(E:7)
        /* 29  */

        [DataMember(Order = 29)]
        public string S16FNAME { get; set; }//VARCHAR(4)
        /* 30  */

        [DataMember(Order = 30)]
        public long S16SIRA { get; set; }//INT(11)
    }
}
