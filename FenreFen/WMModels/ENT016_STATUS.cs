/*
 * Maps the ENT016_STATUS table. Unlike ENT016_IRS and ENT016_MST, it declares a key column, and
 * several of its values are stored as Byte? rather than Decimal?.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT016_STATUS")]
    [DataContract(Namespace = "")]
    public class ENT016_STATUS : IModelBase
    {
        /// <summary>
        /// With [Key], Dapper.Contrib uses S16SIRA in the WHERE clause of Get, Update and Delete.
        /// [Computed] keeps it out of Insert's column list and Update's SET list, so an insert
        /// never sends it. It is still serialized first, at Order 0.
        /// </summary>
        [Key]
        [DataMember(Order = 0)]
        [Computed]
        public long S16SIRA { get; set; }

        /// <summary>
        /// Byte? limits S16STAT, S16STATU and S16TYPE to 0 through 255 or null, a narrower range
        /// than the Decimal? S16STAT of ENT016_IRS and ENT016_MST.
        /// </summary>
        [DataMember(Order = 1)]
        public Byte? S16STAT { get; set; }

        [DataMember(Order = 2)]
        public String S16SKOD { get; set; }

        [DataMember(Order = 3)]
        public String S16HKOD { get; set; }

        [DataMember(Order = 4)]
        public String S16BNUM { get; set; }

        [DataMember(Order = 5)]
        public String S16KALN { get; set; }

        [DataMember(Order = 6)]
        public String S16AKOD { get; set; }

        [DataMember(Order = 7)]
        public Byte? S16STATU { get; set; }

        [DataMember(Order = 8)]
        public Byte? S16TYPE { get; set; }

        [DataMember(Order = 9)]
        public Decimal? S16ITAR { get; set; }

        [DataMember(Order = 10)]
        public Decimal? S16IZMN { get; set; }

        [DataMember(Order = 11)]
        public Decimal? S16TMTR { get; set; }

        [DataMember(Order = 12)]
        public Decimal? S16TMZM { get; set; }

        [DataMember(Order = 13)]
        public String S16GT_IntegrationCode { get; set; }

        [DataMember(Order = 14)]
        public DateTime? S16GT_IntegrationDate { get; set; }

        [DataMember(Order = 15)]
        public Int32? S16GT_IntegrationStatus { get; set; }

        [DataMember(Order = 16)]
        public String S16GT_IntegrationStatusDescription { get; set; }

        [DataMember(Order = 17)]
        public String S16GT_IntegrationContent { get; set; }
    }
}
