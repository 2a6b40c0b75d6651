/*
 * Maps one row of the SKUPICKAREA table for Dapper.Contrib, keyed on SPID, with every other
 * property bound to the column of the same name.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FenreFen.Helpers;

namespace FenreFen.WMModels
{
    [DataContract(Namespace = "")]
    [Table("SKUPICKAREA")]
    public class SKUPICKAREA : IModelBase
    {
        /// <summary>
        /// [Key] marks SPID as database-generated. Dapper.Contrib's Insert leaves it out of the
        /// INSERT and stores the returned identity here, while Get, Update and Delete use it to
        /// find the row. Because no property carries [DataMember], DataContractSerializer writes
        /// none of them, including SPID.
        /// </summary>
        [Key]
        public long SPID { get; set; }
        public string SPSKOD { get; set; }
        public string SPDEPO { get; set; }
        public string SPKOR { get; set; }
        public string SPYON { get; set; }
        public decimal SPKAT { get; set; }
        public decimal SPGOZ { get; set; }
        public string SPSKU { get; set; }
        public string SPLOT { get; set; }
        public string SPLOT2 { get; set; }
        public string SPLOT3 { get; set; }
        public string SPMALIK { get; set; }
        public decimal? SPRGUN { get; set; }
        public decimal? SPKAP { get; set; }
        public decimal? SPREZ { get; set; }
        public decimal? SPBUL { get; set; }
        public int? SP_Hedef { get; set; }
        public int? SP_Sayac { get; set; }
        public decimal? SPCDAT { get; set; }
        public decimal? SPLDAT { get; set; }
        public decimal? SPLTIM { get; set; }
        public string SPLUUS { get; set; }
        public bool? SP_KATIFIFO { get; set; }
    }
}
