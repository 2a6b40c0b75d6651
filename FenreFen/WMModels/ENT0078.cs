/*
 * Maps one row of the ENT0078 table to a plain property bag. Dapper.Contrib reads and writes its
 * properties by name, and DataContractSerializer writes them as XML elements with no namespace,
 * ordered by their DataMember Order values. The class has no methods or state of its own. Callers
 * set and read the properties directly, and the trailing comments record each column's database
 * type.
 */
using Dapper.Contrib.Extensions;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using FenreFen.Interfaces;

namespace FenreFen.WMModels
{
    /// <summary>
    /// The [Key] on S78ID makes Dapper.Contrib treat it as a database-generated identity, so Insert
    /// leaves it out of the INSERT and returns the value the database assigns. Columns noted as
    /// DATE(E:7) or TIME(E:7) are typed decimal? here, so those values pass through as plain
    /// numbers with no date conversion. A null property maps to a NULL column.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENT0078")]
    public class ENT0078 : IModelBase
    {
        /* 0  */

        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        [DataMember(Order = 0)]
        public long S78ID { get; set; }


        /* 1  */

        [DataMember(Order = 1)]
        public byte? S78STAT { get; set; }//BYTE(255)
        /* 2  */

        [DataMember(Order = 2)]
        public string S78SKOD { get; set; }//VARCHAR(18)
        /* 3  */

        [DataMember(Order = 3)]
        public string S78DEPO { get; set; }//VARCHAR(8)
        /* 4  */

        [DataMember(Order = 4)]
        public decimal? S78KOLINO { get; set; }//NUMBER(18,5)
        /* 5  */

        [DataMember(Order = 5)]
        public string S78SIPNO { get; set; }//VARCHAR(15)
        /* 6  */

        [DataMember(Order = 6)]
        public string S78KALN { get; set; }//VARCHAR(14)
        /* 7  */

        [DataMember(Order = 7)]
        public string S78FIRMA { get; set; }//VARCHAR(13)
        /* 8  */

        [DataMember(Order = 8)]
        public string S78SKU { get; set; }//VARCHAR(20)
        /* 9  */

        [DataMember(Order = 9)]
        public string S78LOT1 { get; set; }//VARCHAR(15)
        /* 10  */

        [DataMember(Order = 10)]
        public string S78LOT2 { get; set; }//VARCHAR(15)
        /* 11  */

        [DataMember(Order = 11)]
        public string S78LOT3 { get; set; }//VARCHAR(15)
        /* 12  */

        [DataMember(Order = 12)]
        public decimal? S78MIKTAR { get; set; }//NUMBER(18,5)
        /* 13  */

        [DataMember(Order = 13)]
        public string S78BARCODE { get; set; }//VARCHAR(25)
        /* 14  */

        [DataMember(Order = 14)]
        public decimal? S78ITAR { get; set; }//DATE(E:7)
        /* 15  */

        [DataMember(Order = 15)]
        public decimal? S78IZMN { get; set; }//TIME(E:7)
        /* 16  */

        [DataMember(Order = 16)]
        public decimal? S78TMTR { get; set; }//DATE(E:7)
        /* 17  */

        [DataMember(Order = 17)]
        public decimal? S78TMZM { get; set; }//TIME(E:7)
        /* 18  */

        [DataMember(Order = 18)]
        public string S78FNAME { get; set; }//VARCHAR(4)

    }
}
