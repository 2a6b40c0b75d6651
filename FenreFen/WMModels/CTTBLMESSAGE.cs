/*
 * Maps a CTTBLMESSAGE text entry found by MSGLAN and MSGCODE, holding MSGDES, MSGTYPE and update
 * stamps.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("CTTBLMESSAGE")]
    [DataContract(Namespace = "")]
    public class CTTBLMESSAGE : IModelBase
    {
        /// <summary>
        /// MSGLAN and MSGCODE form the caller-supplied key, and MSGID is a separate nullable column
        /// outside it.
        /// </summary>
        [ExplicitKey]
        public string MSGLAN { get; set; }
        
        [ExplicitKey]
        public string MSGCODE { get; set; }
        
        public string MSGDES { get; set; }
        
        public decimal? CRDATE { get; set; }
        
        public decimal? LUDATE { get; set; }
        
        public string LUUSER { get; set; }
        
        public int? MSGID { get; set; }
        
        public string MSGTYPE { get; set; }
    }
}
