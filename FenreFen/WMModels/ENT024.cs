/*
 * Maps each row of the ENT024 table to an object for Dapper.Contrib and serializes the same values
 * as an XML data contract whose elements carry no namespace. Dapper.Contrib matches each property
 * to a column of the same name, and the DataContractSerializer writes the members in ascending
 * Order, here from 0 through 35. The class has no Key or ExplicitKey attribute and no property
 * named Id, so Dapper.Contrib's key-based Get, Update and Delete have no column to match a row on.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT024")]
    [DataContract(Namespace = "")]
    public class ENT024 : IModelBase
    {
        [DataMember(Order = 0)]
        public byte? S24STAT { get; set; }
        [DataMember(Order = 1)]
        public string S24SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S24CAKOD { get; set; }
        [DataMember(Order = 3)]
        public string S24VAKOD { get; set; }
        [DataMember(Order = 4)]
        public string S24SKU { get; set; }
        [DataMember(Order = 5)]
        public string S24LOT { get; set; }
        [DataMember(Order = 6)]
        public string S24LOT1 { get; set; }
        [DataMember(Order = 7)]
        public string S24LOT2 { get; set; }
        [DataMember(Order = 8)]
        public decimal? S24UTAR { get; set; }
        [DataMember(Order = 9)]
        public decimal? S24EXPD { get; set; }
        [DataMember(Order = 10)]
        public string S24HKOD { get; set; }
        [DataMember(Order = 11)]
        public string S24MALIK { get; set; }
        [DataMember(Order = 12)]
        public string S24PALN { get; set; }
        [DataMember(Order = 13)]
        public decimal? S24MIKT { get; set; }
        [DataMember(Order = 14)]
        public decimal? S24SIM { get; set; }
        [DataMember(Order = 15)]
        public decimal? S24TMIKT { get; set; }
        [DataMember(Order = 16)]
        public string S24TESIS { get; set; }
        [DataMember(Order = 17)]
        public string S24UYER { get; set; }
        [DataMember(Order = 18)]
        public string S24MAKK { get; set; }
        [DataMember(Order = 19)]
        public decimal? S24PERS { get; set; }
        [DataMember(Order = 20)]
        public string S24BELN { get; set; }
        [DataMember(Order = 21)]
        public decimal? S24BELT { get; set; }
        [DataMember(Order = 22)]
        public string S24KALN { get; set; }
        [DataMember(Order = 23)]
        public string S24BNED { get; set; }
        [DataMember(Order = 24)]
        public string S24MMER { get; set; }
        [DataMember(Order = 25)]
        public decimal? S24ITAR { get; set; }
        [DataMember(Order = 26)]
        public decimal? S24IZMN { get; set; }
        [DataMember(Order = 27)]
        public decimal? S24TMTR { get; set; }
        [DataMember(Order = 28)]
        public decimal? S24TMZM { get; set; }
        [DataMember(Order = 29)]
        public string S24FNAME { get; set; }
        [DataMember(Order = 30)]
        public long S24SIRA { get; set; }
        [DataMember(Order = 31)]
        public string S24GT_IntegrationCode { get; set; }
        [DataMember(Order = 32)]
        public DateTime? S24GT_IntegrationDate { get; set; }
        [DataMember(Order = 33)]
        public int? S24GT_IntegrationStatus { get; set; }
        [DataMember(Order = 34)]
        public string S24GT_IntegrationStatusDescription { get; set; }
        [DataMember(Order = 35)]
        public string S24GT_IntegrationContent { get; set; }
    }
}
