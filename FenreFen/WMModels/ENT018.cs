/*
 * Maps the ENT018 table for Dapper and data-contract serialization, with no logic of its own.
 * S18SIRA is both the Dapper.Contrib key and the first serialized member. The GT_Integration
 * fields follow the same pattern as in ENT016_IRS and ENT016_STATUS.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// The fully qualified name refers to the same Dapper.Contrib Table attribute that the using
    /// directive already brings in.
    /// </summary>
    [Dapper.Contrib.Extensions.Table("ENT018")]
    [DataContract(Namespace = "")]
    public class ENT018 : IModelBase
    {
        /// <summary>
        /// S18SIRA is a [Key] without [Computed], so Insert leaves it out of its column list, while
        /// Get, Update and Delete use it in their WHERE clause. An object deserialized with S18SIRA
        /// set and then passed to Update targets the row with that value.
        /// </summary>
        [Key]
        [DataMember(Order = 0)]
        public long S18SIRA { get; set; }

        [DataMember(Order = 1)]
        public Decimal? S18STAT { get; set; }

        [DataMember(Order = 2)]
        public String S18SKOD { get; set; }

        [DataMember(Order = 3)]
        public String S18DEPO { get; set; }

        [DataMember(Order = 4)]
        public String S18TESK { get; set; }

        [DataMember(Order = 5)]
        public String S18HKOD { get; set; }

        [DataMember(Order = 6)]
        public String S18HTIP { get; set; }

        [DataMember(Order = 7)]
        public Decimal? S18SYIL { get; set; }

        [DataMember(Order = 8)]
        public Decimal? S18SNO { get; set; }

        [DataMember(Order = 9)]
        public String S18PERON { get; set; }

        [DataMember(Order = 10)]
        public String S18PLAKA { get; set; }

        [DataMember(Order = 11)]
        public Decimal? S18ITAR { get; set; }

        [DataMember(Order = 12)]
        public Decimal? S18IZMN { get; set; }

        [DataMember(Order = 13)]
        public Decimal? S18TMTR { get; set; }

        [DataMember(Order = 14)]
        public Decimal? S18TMZM { get; set; }

        [DataMember(Order = 15)]
        public String S18FNAME { get; set; }

        [DataMember(Order = 16)]
        public String S18GT_IntegrationCode { get; set; }

        [DataMember(Order = 17)]
        public DateTime? S18GT_IntegrationDate { get; set; }

        [DataMember(Order = 18)]
        public Int32? S18GT_IntegrationStatus { get; set; }

        [DataMember(Order = 19)]
        public String S18GT_IntegrationStatusDescription { get; set; }

        [DataMember(Order = 20)]
        public String S18GT_IntegrationContent { get; set; }

        /// <summary>
        /// Order 21 places S18REFN after all integration fields in serialized output. A new member
        /// needs Order 22 or higher to follow it.
        /// </summary>
        [DataMember(Order = 21)]
        public String S18REFN { get; set; }

    }
}
