/*
 * Maps the ENT016_MST table for Dapper and data-contract serialization, with no logic of its own.
 * Several property names, such as S16SKOD, S16AKOD and S16FIRM, repeat those in ENT016_IRS, but
 * this is a separate type bound to a separate table.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT016_MST")]
    [DataContract(Namespace = "")]
    public class ENT016_MST : IModelBase
    {
        /// <summary>
        /// As in ENT016_IRS, nothing is marked [Key], and S16ID does not match Dapper.Contrib's Id
        /// naming convention. Insert writes S16ID as an ordinary column, and key-based calls find
        /// no key.
        /// </summary>
        [DataMember(Order = 0)]
        public long S16ID { get; set; }

        [DataMember(Order = 1)]
        public Decimal? S16STAT { get; set; }

        [DataMember(Order = 2)]
        public String S16SKOD { get; set; }

        [DataMember(Order = 3)]
        public String S16HKOD { get; set; }

        [DataMember(Order = 4)]
        public String S16BNUM { get; set; }

        [DataMember(Order = 5)]
        public String S16AKOD { get; set; }

        [DataMember(Order = 6)]
        public String S16EHKD { get; set; }

        [DataMember(Order = 7)]
        public String S16REFN { get; set; }

        [DataMember(Order = 8)]
        public String S16FIRM { get; set; }

        [DataMember(Order = 9)]
        public String S16MALIK { get; set; }

        [DataMember(Order = 10)]
        public String S16SIST { get; set; }

        [DataMember(Order = 11)]
        public Decimal? S16KSAY { get; set; }

        [DataMember(Order = 12)]
        public Decimal? S16ITAR { get; set; }

        [DataMember(Order = 13)]
        public Decimal? S16IZMN { get; set; }

        [DataMember(Order = 14)]
        public Decimal? S16TMTR { get; set; }

        [DataMember(Order = 15)]
        public Decimal? S16TMZM { get; set; }

        [DataMember(Order = 16)]
        public String S16FNAME { get; set; }

        [DataMember(Order = 17)]
        public String S16SFIRM { get; set; }
    }
}
