/*
 * Maps tbl_country rows for Dapper.Contrib and DataContract serialization, with id as the database
 * key, which is never serialized.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_country")]
    [DataContract(Namespace = "")]
    public class Country : IModelBase
    {
        [Key][XmlIgnore][IgnoreDataMember] public long id { get; set; }
        [DataMember(Order = 1)] public string code { get; set; }
        [DataMember(Order = 2)] public string def { get; set; }
        /// <summary>
        /// Here each date column has a lower Order than its user id, the reverse of City and
        /// County, so serialized element order differs between these types.
        /// </summary>
        [DataMember(Order = 3)] public DateTime? cr_date { get; set; }
        [DataMember(Order = 4)] public long? cr_userid { get; set; }
        [DataMember(Order = 5)] public DateTime? upd_date { get; set; }
        [DataMember(Order = 6)] public long? upd_userid { get; set; }
        [DataMember(Order = 7)] public bool? is_deleted { get; set; }
        [DataMember(Order = 8)] public DateTime? deleted_date { get; set; }
        [DataMember(Order = 9)] public long? deleted_by { get; set; }
    }
}
