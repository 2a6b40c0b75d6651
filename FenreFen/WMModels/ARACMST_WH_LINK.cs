/*
 * Maps an ARACMST_WH_LINK row assigning a numberplate_id to a company and warehouse, with creation
 * date and user.
 */
using FenreFen.Interfaces;
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ARACMST_WH_LINK")]
    [DataContract(Namespace = "")]
    public class ARACMST_WH_LINK: IModelBase
    {        
        /// <summary>
        /// Generated identity key, not written on insert and excluded from serialized XML and data
        /// contract output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long id { get; set; }
       
        public long? numberplate_id { get; set; }
        
        public string company { get; set; }
        
        public string warehouse { get; set; }
        
        public DateTime? cr_date { get; set; }
        
        public long? cr_userid { get; set; }
      
    }
}
