/*
 * Maps a row of STOKHARTIP_WH_Entry for Dapper.Contrib. No property has [DataMember], so
 * DataContractSerializer writes none of them despite [DataContract].
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System;

namespace FenreFen.WMModels
{
    [Table("STOKHARTIP_WH_Entry")]
    [DataContract(Namespace = "")]
    public class STOKHARTIP_WH_Entry : IModelBase
    {

        /// <summary>
        /// Generated identity key: Insert leaves it out, and Get, Update and Delete find the row by
        /// it.
        /// </summary>
        [Key]
        public long ID { get; set; }

        public string Company { get; set; }
        public string Source_Wh { get; set; }
        public string Dispatch_MovementCode { get; set; }
        public string Entry_MovementCode { get; set; }
        public string Target_Comp { get; set; }
        public string Target_Wh { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdatedBy { get; set; }
    }
}
