/*
 * Maps each row of the SKUMASTER table, with more than a hundred nullable columns, to a
 * Dapper.Contrib entity that doubles as a DataContract. Dapper.Contrib builds its SQL from
 * property names, so each property name must match a column of that table. DataContractSerializer
 * writes members in ascending Order with an empty namespace. Unlike the TMModels entities, the key
 * here is a serialized member and carries no [XmlIgnore], so it appears in both serialized forms.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("SKUMASTER")]
    [DataContract(Namespace = "")]
    public class SKUMASTER : IModelBase
    {
        /// <summary>
        /// As the [Key], MLANID is left out of Dapper.Contrib INSERT statements and filled from the
        /// generated identity afterwards, and Update and Delete find the row by it. Its Order 70
        /// puts it after MFLD20 (69) and before MKOLTP (71) in serialized output, not first.
        /// </summary>
        [Key][DataMember(Order = 70)] public long MLANID { get; set; }
        /// <summary>
        /// Order starts at 0 here rather than 1, and only relative order matters to the serializer,
        /// so MSIRKD is written first.
        /// </summary>
        [DataMember(Order = 0)] public string MSIRKD { get; set; }
        [DataMember(Order = 1)] public string MARGFK { get; set; }
        [DataMember(Order = 2)] public string MAMGRP { get; set; }
        [DataMember(Order = 3)] public string MASNFK { get; set; }
        [DataMember(Order = 4)] public string MAMAUA { get; set; }
        [DataMember(Order = 5)] public string MAMADA { get; set; }
        /// <summary>
        /// decimal? keeps the exact decimal value the database returns, while float? members such
        /// as MAKAMP hold only about seven significant digits.
        /// </summary>
        [DataMember(Order = 6)] public decimal? MAIKBK { get; set; }
        [DataMember(Order = 7)] public decimal? MADKBK { get; set; }
        [DataMember(Order = 8)] public string MPLTIP { get; set; }
        [DataMember(Order = 9)] public string MAKBRM { get; set; }
        [DataMember(Order = 10)] public string MABBRM { get; set; }
        [DataMember(Order = 11)] public decimal? MCORAN { get; set; }
        [DataMember(Order = 12)] public decimal? MNETAG { get; set; }
        [DataMember(Order = 13)] public decimal? MBRTAG { get; set; }
        [DataMember(Order = 14)] public decimal? MBBENI { get; set; }
        [DataMember(Order = 15)] public decimal? MBBBOY { get; set; }
        [DataMember(Order = 16)] public decimal? MBBYUK { get; set; }
        [DataMember(Order = 17)] public decimal? MBBAGR { get; set; }
        [DataMember(Order = 18)] public decimal? MPYUK { get; set; }
        [DataMember(Order = 19)] public decimal? MAKTBR { get; set; }
        [DataMember(Order = 20)] public float? MAKAMP { get; set; }
        [DataMember(Order = 21)] public string MAMLOK { get; set; }
        [DataMember(Order = 22)] public decimal? MAYGTR { get; set; }
        [DataMember(Order = 23)] public decimal? MAYCTR { get; set; }
        [DataMember(Order = 24)] public decimal? MRAFOM { get; set; }
        [DataMember(Order = 25)] public decimal? MRAFBK { get; set; }
        /// <summary>
        /// short? and byte? members hold only values in the range of those types, -32768 to 32767
        /// and 0 to 255, so wider database values do not fit them.
        /// </summary>
        [DataMember(Order = 26)] public short? MRAFUY { get; set; }
        [DataMember(Order = 27)] public short? MRAFUY2 { get; set; }
        [DataMember(Order = 28)] public decimal? MFIFOK { get; set; }
        [DataMember(Order = 29)] public decimal? MFIFOG { get; set; }
        [DataMember(Order = 30)] public decimal? MFIFOGE { get; set; }
        [DataMember(Order = 31)] public decimal? MDBSUR { get; set; }
        [DataMember(Order = 32)] public decimal? MKARAN { get; set; }
        [DataMember(Order = 33)] public decimal? MKKONT { get; set; }
        [DataMember(Order = 34)] public decimal? MISKOD { get; set; }
        [DataMember(Order = 35)] public decimal? MMAXIM { get; set; }
        [DataMember(Order = 36)] public decimal? MPYGRP { get; set; }
        [DataMember(Order = 37)] public string MTEDNO { get; set; }
        [DataMember(Order = 38)] public string MRESNO { get; set; }
        [DataMember(Order = 39)] public string MKATNO { get; set; }
        [DataMember(Order = 40)] public decimal? MKATSN { get; set; }
        [DataMember(Order = 41)] public decimal? MRKONT { get; set; }
        [DataMember(Order = 42)] public decimal? MTSKOD { get; set; }
        [DataMember(Order = 43)] public int? MSKTGUN { get; set; }
        [DataMember(Order = 44)] public decimal? MCDATE { get; set; }
        [DataMember(Order = 45)] public decimal? MLUPDT { get; set; }
        [DataMember(Order = 46)] public string MLUPUS { get; set; }
        [DataMember(Order = 47)] public string MCYED1 { get; set; }
        [DataMember(Order = 48)] public decimal? MLYED2 { get; set; }
        [DataMember(Order = 49)] public string MLYED3 { get; set; }
        /// <summary>
        /// MFLD01 through MFLD20 share type byte? and consecutive Orders 50 to 69, and a database
        /// null stays null rather than becoming 0.
        /// </summary>
        [DataMember(Order = 50)] public byte? MFLD01 { get; set; }
        [DataMember(Order = 51)] public byte? MFLD02 { get; set; }
        [DataMember(Order = 52)] public byte? MFLD03 { get; set; }
        [DataMember(Order = 53)] public byte? MFLD04 { get; set; }
        [DataMember(Order = 54)] public byte? MFLD05 { get; set; }
        [DataMember(Order = 55)] public byte? MFLD06 { get; set; }
        [DataMember(Order = 56)] public byte? MFLD07 { get; set; }
        [DataMember(Order = 57)] public byte? MFLD08 { get; set; }
        [DataMember(Order = 58)] public byte? MFLD09 { get; set; }
        [DataMember(Order = 59)] public byte? MFLD10 { get; set; }
        [DataMember(Order = 60)] public byte? MFLD11 { get; set; }
        [DataMember(Order = 61)] public byte? MFLD12 { get; set; }
        [DataMember(Order = 62)] public byte? MFLD13 { get; set; }
        [DataMember(Order = 63)] public byte? MFLD14 { get; set; }
        [DataMember(Order = 64)] public byte? MFLD15 { get; set; }
        [DataMember(Order = 65)] public byte? MFLD16 { get; set; }
        [DataMember(Order = 66)] public byte? MFLD17 { get; set; }
        [DataMember(Order = 67)] public byte? MFLD18 { get; set; }
        [DataMember(Order = 68)] public byte? MFLD19 { get; set; }
        [DataMember(Order = 69)] public byte? MFLD20 { get; set; }
        /// <summary>
        /// Order numbers continue from 71 after the key's 70 and run without gaps up to 106.
        /// </summary>
        [DataMember(Order = 71)] public string MKOLTP { get; set; }
        [DataMember(Order = 72)] public byte? MISIK { get; set; }
        [DataMember(Order = 73)] public int? MISIE { get; set; }
        [DataMember(Order = 74)] public int? MISIA { get; set; }
        [DataMember(Order = 75)] public byte? MFGYUZ { get; set; }
        [DataMember(Order = 76)] public decimal? MAALMT { get; set; }
        [DataMember(Order = 77)] public decimal? MAULMT { get; set; }
        [DataMember(Order = 78)] public string MENT01 { get; set; }
        [DataMember(Order = 79)] public string MENT02 { get; set; }
        [DataMember(Order = 80)] public string MENT03 { get; set; }
        [DataMember(Order = 81)] public string MSIST { get; set; }
        [DataMember(Order = 82)] public string MGTIN { get; set; }
        [DataMember(Order = 83)] public byte? MKSEVK { get; set; }
        [DataMember(Order = 84)] public int? MDRPERIOD { get; set; }
        [DataMember(Order = 85)] public decimal? MDRLOTSIZE { get; set; }
        /// <summary>
        /// MFLOOR is float?, so it has the same seven-digit precision limit as MAKAMP.
        /// </summary>
        [DataMember(Order = 86)] public float? MFLOOR { get; set; }
        [DataMember(Order = 87)] public decimal? MSYMMALIYET { get; set; }
        [DataMember(Order = 88)] public decimal? MSYMYILTUKETIM { get; set; }
        [DataMember(Order = 89)] public decimal? MPRICE { get; set; }
        [DataMember(Order = 90)] public byte? M1B1SCAN { get; set; }
        [DataMember(Order = 91)] public byte? M1B1CSCAN { get; set; }
        [DataMember(Order = 92)] public byte? MCUBISCAN { get; set; }
        [DataMember(Order = 93)] public decimal? MHACIM { get; set; }
        /// <summary>
        /// The bool? members can be null as well as true or false, so code testing them must handle
        /// null separately: for example, MHAZMAT == true is false when the value is null.
        /// </summary>
        [DataMember(Order = 94)] public bool? MOVERSIZE { get; set; }
        [DataMember(Order = 95)] public bool? MSIOC { get; set; }
        [DataMember(Order = 96)] public bool? MHISEC { get; set; }
        [DataMember(Order = 97)] public bool? MHAZMAT { get; set; }
        [DataMember(Order = 98)] public bool? MFRAGILE { get; set; }
        [DataMember(Order = 99)] public bool? M2DBARUSE { get; set; }
        [DataMember(Order = 100)] public int? MIZLE { get; set; }
        /// <summary>
        /// MPICLINK and the other string members are reference types, so a database NULL loads as
        /// null, not as an empty string.
        /// </summary>
        [DataMember(Order = 101)] public string MPICLINK { get; set; }
        [DataMember(Order = 102)] public int? MMANSKTCNT { get; set; }
        [DataMember(Order = 103)] public bool? MSIMCNT { get; set; }
        [DataMember(Order = 104)] public string MGSURE { get; set; }
        [DataMember(Order = 105)] public string MSRVOMRU { get; set; }
        /// <summary>
        /// MSERIKNT ends the member list at Order 106, so a member added here needs an Order above
        /// that to be serialized last.
        /// </summary>
        [DataMember(Order = 106)] public int? MSERIKNT { get; set; }
    }
}
