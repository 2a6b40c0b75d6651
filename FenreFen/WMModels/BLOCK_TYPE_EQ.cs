/*
 * Maps a BLOCK_TYPE_EQ row that pairs a blocked_code with an eq_blocked_code within a company.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("BLOCK_TYPE_EQ")]
    public class BLOCK_TYPE_EQ : IModelBase
    {
        /// <summary>
        /// ExplicitKey, like the two below: callers supply all three values, and Insert writes them
        /// as given.
        /// </summary>
        [ExplicitKey]
        public string company { get; set; }
        
        [ExplicitKey]
        public string blocked_code { get; set; }
        
        [ExplicitKey]
        public string eq_blocked_code { get; set; }
        
        public DateTime? cr_date { get; set; }
        
        public DateTime? upd_date { get; set; }
        
        public int? upd_userid { get; set; }
       
    }
}
