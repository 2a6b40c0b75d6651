/*
 * Maps tbl_customer_firms rows, each pairing a customer_id with a firm_id, for Dapper.Contrib.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_customer_firms")]
    [DataContract(Namespace = "")]
    public class CustomerFirmLink : IModelBase
    {
        [Key][XmlIgnore][IgnoreDataMember] public long id { get; set; }
        /// <summary>
        /// No property here carries [DataMember], so DataContractSerializer writes none of them,
        /// while Dapper.Contrib still maps all of them by name.
        /// </summary>
        public long? customer_id { get; set; }
        public long? firm_id { get; set; }
        public long? cr_userid { get; set; }
        public DateTime? cr_date { get; set; }
        public bool? is_deleted { get; set; }
        public DateTime? deleted_date { get; set; }
        public long? deleted_by { get; set; }
    }
}
