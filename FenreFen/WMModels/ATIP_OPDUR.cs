/*
 * Maps an ATIP_OPDUR row holding an opduration for one opcode and optype under a master_id, with
 * creation and update stamps.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("ATIP_OPDUR")]
    public class ATIP_OPDUR : IModelBase
    {
        /// <summary>
        /// Generated identity, which Dapper.Contrib omits from inserts.
        /// </summary>
        [Key]
        public long id { get; set; }
        
        public long? master_id { get; set; }
        
        public byte? opcode { get; set; }
        
        public byte?  optype { get; set; }
        
        public int? opduration { get; set; }
        
        public DateTime? cr_date { get; set; }
        
        public long? cr_userid { get; set; }
        
        public DateTime? upd_date { get; set; }
        
        public long? upd_userid { get; set; }
    }
}
