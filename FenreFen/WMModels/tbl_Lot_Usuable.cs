/*
 * Describes rows of tbl_Lot_Usuable with the DataAnnotations [Key] and [Table] attributes rather
 * than Dapper.Contrib's. The class is marked as a data contract with no DataMember on any
 * property, so DataContractSerializer writes none of them.
 */
using FenreFen.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("tbl_Lot_Usuable")]
    [DataContract(Namespace = "")]
    public class tbl_Lot_Usuable : IModelBase
    {
        [Key]
        public long id { get; set; }

        public string company { get; set; }

        public int lot_type { get; set; }

        public string from_lot { get; set; }

        public string to_lot { get; set; }

        /// <summary>
        /// cr_date and upd_date are non-nullable, so an unset instance holds DateTime.MinValue.
        /// Each bool flag below starts as false.
        /// </summary>
        public DateTime cr_date { get; set; }

        public DateTime upd_date { get; set; }

        public int userid { get; set; }

        public string from_mlot1 { get; set; }

        public string from_mlot2 { get; set; }

        public string from_mlot3 { get; set; }

        public string to_mlot1 { get; set; }

        public string to_mlot2 { get; set; }

        public string to_mlot3 { get; set; }

        public bool is_multilot { get; set; }

        public bool is_lot1check { get; set; }

        public bool is_lot2check { get; set; }

        public bool is_lot3check { get; set; }

        public bool is_lot1change { get; set; }

        public bool is_lot2change { get; set; }

        public bool is_lot3change { get; set; }
    }
}
