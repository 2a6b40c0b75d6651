/*
 * Maps one ENT004_UNIT row for Dapper.Contrib and serializes it under DataContractSerializer in
 * DataMember order 1 to 26. S04ID is the database-generated key: it is left out of XML and
 * data-contract output, and Dapper.Contrib uses it to find the row on update or delete. Several
 * members reuse names from ENT004, such as S04SKOD, S04MKOD, S04EN and S04ITAR, but this class
 * holds no reference to ENT004.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.Models
{
    [Table("ENT004_UNIT")]
    [DataContract(Namespace = "")]
    public class ENT004_UNIT : IModelBase
    {
        [Dapper.Contrib.Extensions.Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S04ID { get; set; }

        [DataMember(Order = 1)]
        public string S04SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S04MKOD { get; set; }
        [DataMember(Order = 3)]
        public string S04BKOD { get; set; }
        [DataMember(Order = 4)]
        public string S04AKOD { get; set; }

        /// <summary>
        /// S04CARP is float? while S04EN, S04BOY and S04YUK are decimal?. C# has no implicit
        /// conversion between float and decimal, so multiplying one by the other needs an explicit
        /// cast, and the float side carries only about seven significant digits.
        /// </summary>
        [DataMember(Order = 5)]
        public float? S04CARP { get; set; }

        [DataMember(Order = 6)]
        public byte? S04TYPE { get; set; }

        [DataMember(Order = 7)]
        public byte? S04GKUL { get; set; }
        [DataMember(Order = 8)]
        public byte? S04IKUL { get; set; }
        [DataMember(Order = 9)]
        public byte? S04CKUL { get; set; }
        [DataMember(Order = 10)]
        public byte? S04DKUL { get; set; }

        [DataMember(Order = 11)]
        public byte? S04INT { get; set; }
        [DataMember(Order = 12)]
        public byte? S04OPTIP { get; set; }

        [DataMember(Order = 13)]
        public decimal? S04EN { get; set; }
        [DataMember(Order = 14)]
        public decimal? S04BOY { get; set; }
        [DataMember(Order = 15)]
        public decimal? S04YUK { get; set; }
        [DataMember(Order = 16)]
        public decimal? S04NAGR { get; set; }
        [DataMember(Order = 17)]
        public decimal? S04BAGR { get; set; }

        [DataMember(Order = 18)]
        public float? S04DESI { get; set; }

        /// <summary>
        /// byte? members such as S04DEFB and S04RECTYPE accept only 0 to 255, or null.
        /// </summary>
        [DataMember(Order = 19)]
        public byte? S04DEFB { get; set; }

        [DataMember(Order = 20)]
        public byte? S04RECTYPE { get; set; }

        [DataMember(Order = 21)]
        public decimal? S04ITAR { get; set; }
        [DataMember(Order = 22)]
        public decimal? S04IZMN { get; set; }

        [DataMember(Order = 23)]
        public long? ERP_ID { get; set; }

        [DataMember(Order = 24)]
        public byte? S04WMSSTAT { get; set; }

        /// <summary>
        /// bool? members read a NULL column as null, so null must be handled apart from false.
        /// </summary>
        [DataMember(Order = 25)]
        public bool? S04TOB { get; set; }

        [DataMember(Order = 26)]
        public bool? S04ISTRACE { get; set; }
    }
}
