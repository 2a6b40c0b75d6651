/*
 * Maps one row of ENT004_PROP for Dapper.Contrib and for XML output. Property names serve as
 * column names, and the DataMember orders fix the element order in DataContractSerializer output.
 * The database key is left out of both serialized forms.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Serializable]
    [Table("ENT004_PROP")]
    [DataContract(Namespace = "")]
    public class ENT004_PROP : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib treats this [Key] as a database-generated identity. Insert leaves it out
        /// of the column list, while Update and Delete find the row by it.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S04ID { get; set; }

        [DataMember(Order = 1)]
        public string S04SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S04MKOD { get; set; }

        [DataMember(Order = 3)]
        public short? S04PROP { get; set; }

        [DataMember(Order = 4)]
        public string S04VAL1 { get; set; }

        [DataMember(Order = 5)]
        public DateTime? S04VAL2 { get; set; }

        [DataMember(Order = 6)]
        public float? S04VAL3 { get; set; }

        [DataMember(Order = 7)]
        public decimal? S04ITAR { get; set; }

        [DataMember(Order = 8)]
        public decimal? S04IZMN { get; set; }

        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }

        [DataMember(Order = 10)]
        public DateTime? S04TMZM { get; set; }
    }
}
