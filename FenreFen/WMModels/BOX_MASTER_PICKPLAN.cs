/*
 * Maps a BOX_MASTER_PICKPLAN row for a company and warehouse, with def text, target_loc_id,
 * status, is_confirmed and audit stamps.
 */
using FenreFen.Interfaces;
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("BOX_MASTER_PICKPLAN")]
    [DataContract(Namespace = "")]
    public class BOX_MASTER_PICKPLAN : IModelBase
    {
        /// <summary>
        /// Generated identity, left out of inserts by Dapper.Contrib.
        /// </summary>
        [Key]
        public long id { get; set; }
        
        public string company { get; set; }
        
        public string warehouse { get; set; }
        
        public string def { get; set; }
        
        public long? target_loc_id { get; set; }

        public int? cr_userid { get; set; }
        
        public DateTime? cr_date { get; set; }
        
        public int? status { get; set; }
        
        public DateTime? upd_date { get; set; }
        
        /// <summary>
        /// Held as a nullable byte rather than a bool, so any byte value read back is kept as it
        /// is.
        /// </summary>
        public byte? is_confirmed { get; set; }
        
        public int? upd_userid { get; set; }

    }
}
