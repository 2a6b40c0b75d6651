/*
 * Maps a row of tbl_HH_BarcodeScan for Dapper.Contrib. No property has [DataMember], so
 * DataContractSerializer writes none of them despite [DataContract].
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("tbl_HH_BarcodeScan")]
    [DataContract(Namespace = "")]
    public class tbl_HH_BarcodeScan : IModelBase
    {
        /// <summary>
        /// Generated identity: Insert omits TableID, and Get, Update and Delete find rows by it.
        /// </summary>
        [Key]
        public long TableID { get; set; }
        public string Company { get; set; }

        public string Warehouse { get; set; }

        public string ScreenCode { get; set; }

        public int? BarcodeType { get; set; }

        public byte? Allow { get; set; }

        public System.DateTime? CreateDate { get; set; }

        public System.DateTime? UpdateDate { get; set; }

        public int? UpdatedBy { get; set; }
    }
}
