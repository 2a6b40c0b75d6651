/*
 * Holds one row of the ENT016_IRS table as a property bag with no logic of its own. Dapper maps
 * columns to properties by matching names, and the data-contract serializers write the properties
 * in the order set by each DataMember. Nullable types let a column hold NULL: the property is null
 * when the column is NULL, and a null property is written back as NULL. Many property names recur
 * in ENT016_MST and ENT016_STATUS, but each of those types is bound to its own table.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Table gives Dapper.Contrib the table name for the SQL it generates. DataContract with an
    /// empty namespace makes the serializer write elements with no XML namespace, and only
    /// properties marked DataMember are included.
    /// </summary>
    [Table("ENT016_IRS")]
    [DataContract(Namespace = "")]
    public class ENT016_IRS : IModelBase
    {
        /// <summary>
        /// No property here carries [Key], and none is named Id, so Dapper.Contrib sees no key for
        /// this type. Insert therefore writes S16SIRA like any other column. Get, Update and Delete
        /// need a key property to build their WHERE clause.
        /// </summary>
        [DataMember(Order = 0)]
        public long S16SIRA { get; set; }

        [DataMember(Order = 1)]
        public Decimal? S16STAT { get; set; }

        [DataMember(Order = 2)]
        public String S16SKOD { get; set; }

        [DataMember(Order = 3)]
        public String S16HKOD { get; set; }

        [DataMember(Order = 4)]
        public String S16AKOD { get; set; }

        [DataMember(Order = 5)]
        public String S16IRSN { get; set; }

        [DataMember(Order = 6)]
        public Decimal? S16IRST { get; set; }

        [DataMember(Order = 7)]
        public String S16FIRM { get; set; }

        [DataMember(Order = 8)]
        public String S16MALIK { get; set; }

        [DataMember(Order = 9)]
        public String S16SIPN { get; set; }

        [DataMember(Order = 10)]
        public String S16KALN { get; set; }

        [DataMember(Order = 11)]
        public String S16REFN { get; set; }

        [DataMember(Order = 12)]
        public String S16SKU { get; set; }

        [DataMember(Order = 13)]
        public String S16LOT { get; set; }

        [DataMember(Order = 14)]
        public String S16LOT2 { get; set; }

        [DataMember(Order = 15)]
        public String S16LOT3 { get; set; }

        [DataMember(Order = 16)]
        public Decimal? S16SMIK { get; set; }

        [DataMember(Order = 17)]
        public Decimal? S16MIKT { get; set; }

        [DataMember(Order = 18)]
        public Decimal? S16SIM { get; set; }

        [DataMember(Order = 19)]
        public Decimal? S16TMIK { get; set; }

        [DataMember(Order = 20)]
        public Decimal? S16IRSM { get; set; }

        [DataMember(Order = 21)]
        public Decimal? S16ATFN { get; set; }

        [DataMember(Order = 22)]
        public Decimal? S16ATFT { get; set; }

        [DataMember(Order = 23)]
        public DateTime? S16ATFT2 { get; set; }

        [DataMember(Order = 24)]
        public String S16EHKD { get; set; }

        [DataMember(Order = 25)]
        public Decimal? S16AGR { get; set; }

        [DataMember(Order = 26)]
        public Decimal? S16HAC { get; set; }

        /// <summary>
        /// S16DESI is a Single?, so its values keep only about seven significant digits, unlike the
        /// surrounding Decimal? properties, which hold exact decimal values.
        /// </summary>
        [DataMember(Order = 27)]
        public Single? S16DESI { get; set; }

        [DataMember(Order = 28)]
        public String S16MAKK { get; set; }

        [DataMember(Order = 29)]
        public String S16TESS { get; set; }

        [DataMember(Order = 30)]
        public String S16UYER { get; set; }

        [DataMember(Order = 31)]
        public Decimal? S16ITAR { get; set; }

        [DataMember(Order = 32)]
        public Decimal? S16IZMN { get; set; }

        [DataMember(Order = 33)]
        public Decimal? S16TMTR { get; set; }

        [DataMember(Order = 34)]
        public Decimal? S16TMZM { get; set; }

        [DataMember(Order = 35)]
        public String S16FNAME { get; set; }

        /// <summary>
        /// The five GT_Integration properties take Orders 36 to 40. A new member needs Order 41 or
        /// higher to be serialized after them, because members with equal Order fall back to
        /// alphabetical order.
        /// </summary>
        [DataMember(Order = 36)]
        public String S16GT_IntegrationCode { get; set; }

        [DataMember(Order = 37)]
        public DateTime? S16GT_IntegrationDate { get; set; }

        [DataMember(Order = 38)]
        public Int32? S16GT_IntegrationStatus { get; set; }

        [DataMember(Order = 39)]
        public String S16GT_IntegrationStatusDescription { get; set; }

        [DataMember(Order = 40)]
        public String S16GT_IntegrationContent { get; set; }
    }
}
