/*
 * Maps one row of the ENT009 table to a property bag for Dapper.Contrib and for
 * DataContractSerializer. The serializer writes the DataMember properties in their Order, 0 to 42,
 * as elements with no XML namespace. The class holds no logic; callers fill and read the
 * properties directly. Nullable CLR types mirror the column types in the trailing comments, so a
 * null property maps to a NULL column. S09SIRA is the exception: it is a plain long that holds 0
 * on a new instance and is written as 0 unless set. Scaled numeric columns such as NUMBER(18,5)
 * use decimal, so their base-10 digits stay exact.
 */
using Dapper.Contrib.Extensions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;

using System;
using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No property carries [Key] or [ExplicitKey], and none is named Id, so Dapper.Contrib finds no
    /// key for this type. Insert writes all 43 properties as columns, while key-based calls such as
    /// Get, Update and Delete cannot be used with it. S09DESI is a float, a binary type, so a value
    /// like 0.1 is held only approximately, unlike the decimal columns around it. Date and time
    /// columns such as S09IRTR and S09IRZM are decimal? numbers rather than DateTime, so no
    /// conversion takes place. S09GUID is the one Guid-typed member.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT009")]
    public class ENT009 : IModelBase
    {

        /* 0  */

        [DataMember(Order = 0)]
        public decimal? S09STAT { get; set; }//NUMBER(16)
        /* 1  */

        [DataMember(Order = 1)]
        public string S09TESL { get; set; }//VARCHAR(14)
        /* 2  */

        [DataMember(Order = 2)]
        public string S09SIPN { get; set; }//VARCHAR(15)
        /* 3  */

        [DataMember(Order = 3)]
        public string S09HTIP { get; set; }//VARCHAR(5)
        /* 4  */

        [DataMember(Order = 4)]
        public string S09EHTP { get; set; }//VARCHAR(5)
        /* 5  */

        [DataMember(Order = 5)]
        public string S09SKOD { get; set; }//VARCHAR(18)
        /* 6  */

        [DataMember(Order = 6)]
        public string S09DEPO { get; set; }//VARCHAR(8)
        /* 7  */

        [DataMember(Order = 7)]
        public string S09MALIK { get; set; }//VARCHAR(13)
        /* 8  */

        [DataMember(Order = 8)]
        public decimal? S09SYIL { get; set; }//NUMBER(16)
        /* 9  */

        [DataMember(Order = 9)]
        public decimal? S09SNO { get; set; }//NUMBER(16)
        /* 10  */

        [DataMember(Order = 10)]
        public decimal? S09YUKN { get; set; }//NUMBER(18,5)
        /* 11  */

        [DataMember(Order = 11)]
        public decimal? S09INUM { get; set; }//NUMBER(16)
        /* 12  */

        [DataMember(Order = 12)]
        public decimal? S09IRTR { get; set; }//NUMBER(8)
        /* 13  */

        [DataMember(Order = 13)]
        public decimal? S09IRZM { get; set; }//NUMBER(4)
        /* 14  */

        [DataMember(Order = 14)]
        public decimal? S09FSTR { get; set; }//NUMBER(8)
        /* 15  */

        [DataMember(Order = 15)]
        public string S09PLKA { get; set; }//VARCHAR(2)
        /* 16  */

        [DataMember(Order = 16)]
        public string S09CONT { get; set; }//VARCHAR(18)
        /* 17  */

        [DataMember(Order = 17)]
        public decimal? S09CONA { get; set; }//NUMBER(4)
        /* 18  */

        [DataMember(Order = 18)]
        public string S09ATEL { get; set; }//VARCHAR(3)
        /* 19  */

        [DataMember(Order = 19)]
        public string S09SOFOR { get; set; }//VARCHAR(4)
        /* 20  */

        [DataMember(Order = 20)]
        public string S09NAKL { get; set; }//VARCHAR(4)
        /* 21  */

        [DataMember(Order = 21)]
        public string S09USER { get; set; }//VARCHAR(8)
        /* 22  */

        [DataMember(Order = 22)]
        public decimal? S09ITIP { get; set; }//NUMBER(5)
        /* 23  */

        [DataMember(Order = 23)]
        public string S09BSNO { get; set; }//VARCHAR(18)
        /* 24  */

        [DataMember(Order = 24)]
        public byte? S09GSNS { get; set; }//BYTE(255)
        /* 25  */

        [DataMember(Order = 25)]
        public int? S09AMBSAY { get; set; }//INT(11)
        /* 26  */

        [DataMember(Order = 26)]
        public float? S09DESI { get; set; }//NUMBER
        /* 27  */

        [DataMember(Order = 27)]
        public decimal? S09ISTR { get; set; }//NUMBER(8)
        /* 28  */

        [DataMember(Order = 28)]
        public decimal? S09ISZM { get; set; }//NUMBER(8)
        /* 29  */

        [DataMember(Order = 29)]
        public decimal? S09TMTR { get; set; }//NUMBER(8)
        /* 30  */

        [DataMember(Order = 30)]
        public decimal? S09TMZM { get; set; }//NUMBER(8)
        /* 31  */

        [DataMember(Order = 31)]
        public string S09FNAME { get; set; }//VARCHAR(4)
        /* 32  */

        [DataMember(Order = 32)]
        public int? S09TMSSTAT { get; set; }//INT(11)
        /* 33  */

        [DataMember(Order = 33)]
        public int? S09TMSTESSTAT { get; set; }//INT(11)
        /* 34  */

        [DataMember(Order = 34)]
        public decimal? S09TMSTESTAR { get; set; }//NUMBER(8)
        /* 35  */

        [DataMember(Order = 35)]
        public long S09SIRA { get; set; }//INT(11)
        /* 36  */

        [DataMember(Order = 36)]
        public string S09NAKTIPI { get; set; }//VARCHAR(10)
        /* 37  */

        [DataMember(Order = 37)]
        public string S09ATIPI { get; set; }//VARCHAR(10)
        /* 38  */

        [DataMember(Order = 38)]
        public long? S09EXIRSNO { get; set; }//INT(11)
        /* 39  */

        [DataMember(Order = 39)]
        public string S09EWAYBILLNO { get; set; }//VARCHAR(12)
        /* 40  */

        [DataMember(Order = 40)]
        public string S09SEVKTIPI { get; set; }//VARCHAR(20)
        /* 41  */

        [DataMember(Order = 41)]
        public decimal? S09BRUTAGR { get; set; }//NUMBER(18,5)
        /* 42  */

        [DataMember(Order = 42)]
        public Guid? S09GUID { get; set; }//VARCHAR(255)
    }
}
