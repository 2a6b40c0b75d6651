/*
 * Maps one row of the ENT015 table to a property bag. Dapper.Contrib reads and writes it by
 * property name, and DataContractSerializer emits it in DataMember Order 0 to 29 as elements with
 * no XML namespace. The class has no behaviour of its own, and the trailing comments record each
 * column's type. The columns noted as DATE(E:7) or TIME(E:7), namely S15ITAR, S15IZMN, S15TMTR and
 * S15TMZM, are typed decimal? and pass through as raw numbers.
 */
using Dapper.Contrib.Extensions;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No property has [Key] or [ExplicitKey], and none is named Id, so Dapper.Contrib's Insert
    /// writes all 30 properties while Get, Update and Delete have no key to work with. S15SIRA is a
    /// non-nullable long, so a new instance holds 0 and that 0 is written unless it is set.
    /// S15SEVIYE1 through S15SEVIYE5 are VARCHAR(32) strings. A longer string is not trimmed or
    /// checked here, so the length limit is left to the database.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT015")]

    public class ENT015 : IModelBase
    {

        /* 0  */

        [DataMember(Order = 0)]
        public decimal? S15STAT { get; set; }//NUMBER(16)
        /* 1  */

        [DataMember(Order = 1)]
        public string S15SKOD { get; set; }//VARCHAR(18)
        /* 2  */

        [DataMember(Order = 2)]
        public string S15DEPO { get; set; }//VARCHAR(8)
        /* 3  */

        [DataMember(Order = 3)]
        public string S15SIPN { get; set; }//VARCHAR(18)
        /* 4  */

        [DataMember(Order = 4)]
        public string S15KALN { get; set; }//VARCHAR(14)
        /* 5  */

        [DataMember(Order = 5)]
        public decimal? S15SYIL { get; set; }//NUMBER(16)
        /* 6  */

        [DataMember(Order = 6)]
        public decimal? S15SNO { get; set; }//NUMBER(16)
        /* 7  */

        [DataMember(Order = 7)]
        public int? S15SSIR { get; set; }//INT(11)
        /* 8  */

        [DataMember(Order = 8)]
        public string S15SKU { get; set; }//VARCHAR(20)
        /* 9  */

        [DataMember(Order = 9)]
        public string S15LOT { get; set; }//VARCHAR(15)
        /* 10  */

        [DataMember(Order = 10)]
        public string S15LOT1 { get; set; }//VARCHAR(15)
        /* 11  */

        [DataMember(Order = 11)]
        public string S15LOT2 { get; set; }//VARCHAR(15)
        /* 12  */

        [DataMember(Order = 12)]
        public string S15SERI { get; set; }//VARCHAR(15)
        /* 13  */

        [DataMember(Order = 13)]
        public string S15SERI2 { get; set; }//VARCHAR(15)
        /* 14  */

        [DataMember(Order = 14)]
        public string S15SERI3 { get; set; }//VARCHAR(15)
        /* 15  */

        [DataMember(Order = 15)]
        public decimal? S15SIM { get; set; }//NUMBER(18,5)
        /* 16  */

        [DataMember(Order = 16)]
        public decimal? S15PERS { get; set; }//NUMBER(16)
        /* 17  */

        [DataMember(Order = 17)]
        public decimal? S15ITAR { get; set; }//DATE(E:7)
        /* 18  */

        [DataMember(Order = 18)]
        public decimal? S15IZMN { get; set; }//TIME(E:7)
        /* 19  */

        [DataMember(Order = 19)]
        public decimal? S15TMTR { get; set; }//DATE(E:7)
        /* 20  */

        [DataMember(Order = 20)]
        public decimal? S15TMZM { get; set; }//TIME(E:7)
        /* 21  */

        [DataMember(Order = 21)]
        public decimal? S15PALN { get; set; }//NUMBER(8)
        /* 22  */

        [DataMember(Order = 22)]
        public string S15FNAME { get; set; }//VARCHAR(4)
        /* 23  */

        [DataMember(Order = 23)]
        public long S15SIRA { get; set; }//INT(11)
        /* 24  */

        [DataMember(Order = 24)]
        public string S15SEVIYE1 { get; set; }//VARCHAR(32)
        /* 25  */

        [DataMember(Order = 25)]
        public string S15SEVIYE2 { get; set; }//VARCHAR(32)
        /* 26  */

        [DataMember(Order = 26)]
        public string S15SEVIYE3 { get; set; }//VARCHAR(32)
        /* 27  */

        [DataMember(Order = 27)]
        public string S15SEVIYE4 { get; set; }//VARCHAR(32)
        /* 28  */

        [DataMember(Order = 28)]
        public string S15SEVIYE5 { get; set; }//VARCHAR(32)
        /* 29  */

        [DataMember(Order = 29)]
        public decimal? S15KOLINO { get; set; }//NUMBER(18,5)
    }

}
