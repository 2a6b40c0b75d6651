/*
 * Maps one FIRMASTER_MOVE_CONNECTION row, which pairs a firm_code with a movement_code under a
 * company and is keyed by a generated id.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WMModels
{
    [Table("FIRMASTER_MOVE_CONNECTION")]
    public class FIRMASTER_MOVE_CONNECTION : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string firm_code { get; set; }
        public string movement_code { get; set; }
        public DateTime? cr_date { get; set; }
        public int? cr_user { get; set; }
    }
}
