/*
 * Maps the CELL_BLOCK table for Dapper.Contrib: the database generates id, and Insert leaves it
 * out, while cr_date, upd_date and upd_userid are nullable and stay NULL unless set.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("CELL_BLOCK")]
    [DataContract(Namespace = "")]
    public class CELL_BLOCK : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string warehouse { get; set; }
        public string def { get; set; }
        public DateTime? cr_date { get; set; }
        public DateTime? upd_date { get; set; }
        public int? upd_userid { get; set; }
    }
}
