/*
 * Maps an ARACMST_SOFOR_LINK row pairing an arac_id with a sofor_id, stamped with creation date
 * and user.
 */
using FenreFen.Interfaces;
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ARACMST_SOFOR_LINK")]
    [DataContract(Namespace = "")]
    public class ARACMST_SOFOR_LINK : IModelBase
    {
        /// <summary>
        /// Identity key, generated on insert and hidden from XML and data contract output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long id { get; set; }
   
        public long? arac_id { get; set; }
        
        public long? sofor_id { get; set; }
        
        public DateTime? cr_date { get; set; }
        
        public long? cr_userid { get; set; }
        
    }
}
