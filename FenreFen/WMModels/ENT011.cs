/*
 * Maps a row of table ENT011 for Dapper.Contrib and serializes it with DataContractSerializer in
 * Order sequence. Beside the row's codes, lot fields and nullable decimal amounts, it carries a
 * group of S11GT_Integration columns: a code, a date, a numeric status, a status description and a
 * content body. None of its properties is marked Key.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT011")]
    [DataContract(Namespace = "")]
    public class ENT011 : IModelBase
    {
        /// <summary>
        /// Write(false) leaves S11SIRA out of the columns Dapper.Contrib writes on Insert and
        /// Update, so its value only comes in when a row is read. It shares Order 0 with S11STAT.
        /// DataContractSerializer breaks such ties alphabetically, so S11SIRA is written before
        /// S11STAT.
        /// </summary>
        [DataMember(Order = 0)]
        [Write(false)]
        public long S11SIRA { get; set; }

        /// <summary>
        /// A decimal?, so a row with no status reads as null rather than 0.
        /// </summary>
        [DataMember(Order = 0)]
        public decimal? S11STAT { get; set; }

        [DataMember(Order = 1)]
        public string S11SIRK { get; set; }

        [DataMember(Order = 2)]
        public string S11DEPO { get; set; }

        [DataMember(Order = 3)]
        public string S11HKOD { get; set; }

        [DataMember(Order = 4)]
        public string S11HTIP { get; set; }

        [DataMember(Order = 5)]
        public string S11STIP { get; set; }

        [DataMember(Order = 6)]
        public string S11HKD1 { get; set; }

        [DataMember(Order = 7)]
        public string S11HKD2 { get; set; }

        [DataMember(Order = 8)]
        public string S11PALN { get; set; }

        [DataMember(Order = 9)]
        public string S11MALK { get; set; }

        [DataMember(Order = 10)]
        public string S11LOTN { get; set; }

        [DataMember(Order = 11)]
        public string S11LOT1 { get; set; }

        [DataMember(Order = 12)]
        public string S11LOT2 { get; set; }

        [DataMember(Order = 13)]
        public string S11FIRM { get; set; }

        [DataMember(Order = 14)]
        public string S11BELN { get; set; }

        [DataMember(Order = 15)]
        public decimal? S11BELT { get; set; }

        [DataMember(Order = 16)]
        public string S11KALN { get; set; }

        [DataMember(Order = 17)]
        public string S11BELN2 { get; set; }

        [DataMember(Order = 18)]
        public string S11MALIK { get; set; }

        [DataMember(Order = 19)]
        public decimal? S11MIKT { get; set; }

        [DataMember(Order = 20)]
        public decimal? S11SIM { get; set; }

        [DataMember(Order = 21)]
        public decimal? S11TMIK { get; set; }

        [DataMember(Order = 22)]
        public decimal? S11UNO { get; set; }

        [DataMember(Order = 23)]
        public string S11MAKN { get; set; }

        [DataMember(Order = 24)]
        public string S11TESS { get; set; }

        [DataMember(Order = 25)]
        public string S11UYER { get; set; }

        [DataMember(Order = 26)]
        public decimal? S11UTAR { get; set; }

        [DataMember(Order = 27)]
        public decimal? S11USAA { get; set; }

        [DataMember(Order = 28)]
        public decimal? S11EXPD { get; set; }

        [DataMember(Order = 29)]
        public decimal? S11PERS { get; set; }

        /// <summary>
        /// S11RTSS and S11PSTAT are byte?, so each holds only 0 to 255 or null.
        /// </summary>
        [DataMember(Order = 30)]
        public byte? S11RTSS { get; set; }

        [DataMember(Order = 31)]
        public byte? S11PSTAT { get; set; }

        [DataMember(Order = 32)]
        public string S11BKOD { get; set; }

        [DataMember(Order = 33)]
        public decimal? S11ITAR { get; set; }

        [DataMember(Order = 34)]
        public decimal? S11IZMN { get; set; }

        [DataMember(Order = 35)]
        public decimal? S11TMTR { get; set; }

        [DataMember(Order = 36)]
        public decimal? S11TMZM { get; set; }

        [DataMember(Order = 37)]
        public string S11FNAME { get; set; }

        /// <summary>
        /// Order skips 38 here. DataContractSerializer only compares the numbers, so the gap
        /// changes nothing in the output, and S11GRID still follows S11FNAME.
        /// </summary>
        [DataMember(Order = 39)]
        public long? S11GRID { get; set; }

        /// <summary>
        /// This and the next four properties form the integration group: a text code, a DateTime?
        /// stamp, an int? status with its text description, and a string content field.
        /// </summary>
        [DataMember(Order = 40)]
        public string S11GT_IntegrationCode { get; set; }

        [DataMember(Order = 41)]
        public DateTime? S11GT_IntegrationDate { get; set; }

        [DataMember(Order = 42)]
        public int? S11GT_IntegrationStatus { get; set; }

        [DataMember(Order = 43)]
        public string S11GT_IntegrationStatusDescription { get; set; }

        [DataMember(Order = 44)]
        public string S11GT_IntegrationContent { get; set; }

        [DataMember(Order = 45)]
        public string S11PTIP { get; set; }

        /// <summary>
        /// Nullable long, so a row with no reason id stays null instead of 0.
        /// </summary>
        [DataMember(Order = 46)]
        public long? S11REASONID { get; set; }
    }
}
