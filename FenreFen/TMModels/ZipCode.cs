/*
 * Holds one postal code row of tbl_zipcodes for Dapper.Contrib. It has nullable country, city,
 * county and district id columns, plus user, timestamp and deletion tracking columns.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_zipcodes")]
    [DataContract(Namespace = "")]
    public class ZipCode : IModelBase
    {
        /// <summary>
        /// A database-generated key that XmlIgnore and IgnoreDataMember both keep out of XML and
        /// data-contract output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long id { get; set; }
        public string zip_code { get; set; }
        public string def { get; set; }
        public long? country_id { get; set; }
        public long? city_id { get; set; }
        public long? county_id { get; set; }
        public long? district_id { get; set; }       
        public long? crt_user_id { get; set; }
        public long? upd_user_id { get; set; }
        public DateTime? crt_date { get; set; }
        public DateTime? upd_date { get; set; }
        public bool? is_deleted { get; set; }
        public DateTime? deleted_date { get; set; }
        public int? deleted_by { get; set; }        
    }
}
