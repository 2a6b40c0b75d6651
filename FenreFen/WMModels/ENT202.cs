/*
 * Maps rows of the ENT202 table for Dapper.Contrib and DataContractSerializer. Its header columns
 * (KTUR, SKOD, SIPN) line up with those of ENT201 and are followed by line-level columns such as
 * SKU, three LOTN values, quantity and price. The key is kept out of serialized output.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT202")]
    [DataContract(Namespace = "")]
    public class ENT202 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib skips this key on insert and matches on it for Update and Delete.
        /// XmlIgnore removes it from XmlSerializer output.
        /// </summary>
        [DataMember(Order = 0)]
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S202ID { get; set; }

        [DataMember(Order = 1)]
        public string S202KTUR { get; set; }
        [DataMember(Order = 2)]
        public string S202SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S202SIPN { get; set; }
        [DataMember(Order = 4)]
        public string S202MALIK { get; set; }
        [DataMember(Order = 5)]
        public string S202KALN { get; set; }
        [DataMember(Order = 6)]
        public string S202UKAL { get; set; }
        [DataMember(Order = 7)]
        public string S202SKU { get; set; }
        [DataMember(Order = 8)]
        public string S202LOTN1 { get; set; }
        [DataMember(Order = 9)]
        public string S202LOTN2 { get; set; }
        [DataMember(Order = 10)]
        public string S202LOTN3 { get; set; }
        /// <summary>
        /// S202MSTR, S202MIKT and S202PRICE are decimal?, so an unset value is written as NULL, not
        /// 0.
        /// </summary>
        [DataMember(Order = 11)]
        public decimal? S202MSTR { get; set; }
        [DataMember(Order = 12)]
        public string S202SARG { get; set; }
        [DataMember(Order = 13)]
        public decimal? S202MIKT { get; set; }
        [DataMember(Order = 14)]
        public decimal? S202PRICE { get; set; }
        [DataMember(Order = 15)]
        public string S202MURU { get; set; }
        [DataMember(Order = 16)]
        public string S202IDOC { get; set; }
        [DataMember(Order = 17)]
        public string S202GHTIP { get; set; }
        [DataMember(Order = 18)]
        public string S202GSIPN { get; set; }
        /// <summary>
        /// As in ENT201, ITAR and IZMN are decimals while CDAT is a DateTime?.
        /// </summary>
        [DataMember(Order = 19)]
        public decimal? S202ITAR { get; set; }
        [DataMember(Order = 20)]
        public decimal? S202IZMN { get; set; }
        [DataMember(Order = 21)]
        public DateTime? S202CDAT { get; set; }
        /// <summary>
        /// ERP_ID closes the serialized order at 22.
        /// </summary>
        [DataMember(Order = 22)]
        public long? ERP_ID { get; set; }

    }
}
