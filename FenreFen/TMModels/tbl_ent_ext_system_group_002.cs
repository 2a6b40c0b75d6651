/*
 * Maps one row of its table through Dapper.Contrib. The row carries load stage, truck and load
 * ids, plate and driver text, and the user names and dates of the planning, loading, unloading and
 * delivery steps. The key id, cr_date, upd_date and status are hidden from JSON, so JSON input
 * sets none of them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_ext_system_group_002")]
    public class tbl_ent_ext_system_group_002 : IModelBase
    {
        [Key][JsonIgnore]
        public long id { get; set; }
        public long load_stage_id { get; set; }
        public long ext_truck_id { get; set; }
        public string def { get; set; }
        public string plate_code { get; set; }
        public string driver_name { get; set; }
        public long ext_load_id { get; set; }
        public int op_type { get; set; } = 0;
        /// <summary>
        /// cr_date and upd_date start as DateTime.Now, in local time, when the object is
        /// constructed. New and deserialized instances carry that time unless code overwrites it.
        /// status and op_type start at 0.
        /// </summary>
        [JsonIgnore]
        public DateTime cr_date { get; set; } = DateTime.Now;
        [JsonIgnore]
        public DateTime upd_date { get; set; } = DateTime.Now;
        [JsonIgnore]
        public int status { get; set; } = 0;
        public DateTime? planningStartDate { get; set; }
        public string planningUser { get; set; }
        public string trailerPlate { get; set; }
        public DateTime? transportStartDate { get; set; }
        public string loadUser { get; set; }
        public DateTime? loadDate { get; set; }

        public string unloadUser { get; set; }
        public DateTime? unloadDate { get; set; }

        public string deliveryUser { get; set; }
        public string receiverUser { get; set; }
        public DateTime? deliveryDate { get; set; }
        public string podDocument { get; set; }
    }
}
