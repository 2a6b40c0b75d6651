/*
 * Maps rows of the ENT032 table for Dapper.Contrib and DataContractSerializer. Its layout matches
 * ENT031 with two extra string columns, which shifts ITIP, ITAR, IZMN and ERP_ID two positions
 * later (Order 6–9 instead of 4–7).
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT032")]
    [DataContract(Namespace = "")]
    public class ENT032 : IModelBase
    {
        /// <summary>
        /// The key is outside the data contract because it has no [DataMember]. Dapper.Contrib
        /// omits it on insert and uses it as the match column on update.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        public long S32ID { get; set; }
        [DataMember(Order = 1)]
        public string S32ULKOD { get; set; }
        [DataMember(Order = 2)]
        public string S32ILKOD { get; set; }
        [DataMember(Order = 3)]
        public string S32ILCEKOD { get; set; }
        [DataMember(Order = 4)]
        public string S32DESC { get; set; }
        [DataMember(Order = 5)]
        public string S32RNODE { get; set; }
        [DataMember(Order = 6)]
        public byte? S32ITIP { get; set; }
        [DataMember(Order = 7)]
        public Decimal? S32ITAR { get; set; }
        [DataMember(Order = 8)]
        public Decimal? S32IZMN { get; set; }
        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }
    }
}
