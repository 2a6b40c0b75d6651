/*
 * Maps tbl_city rows for Dapper.Contrib and DataContract serialization in the same way as the
 * other TMModels entities, with id as the database key that neither serializer writes.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_city")]
    [DataContract(Namespace = "")]
    public class City : IModelBase
    {
        [Key][XmlIgnore][IgnoreDataMember] public long id { get; set; }
        /// <summary>
        /// country_id is a plain nullable value with no navigation property, so reading the linked
        /// country takes a separate query.
        /// </summary>
        [DataMember(Order = 1)] public long? country_id { get; set; }
        [DataMember(Order = 2)] public string code { get; set; }
        [DataMember(Order = 3)] public string def { get; set; }
        [DataMember(Order = 4)] public long? cr_userid { get; set; }
        [DataMember(Order = 5)] public DateTime? cr_date { get; set; }
        [DataMember(Order = 6)] public long? upd_userid { get; set; }
        [DataMember(Order = 7)] public DateTime? upd_date { get; set; }
        [DataMember(Order = 8)] public bool? is_deleted { get; set; }
        [DataMember(Order = 9)] public DateTime? deleted_date { get; set; }
        [DataMember(Order = 10)] public long? deleted_by { get; set; }
        [DataMember(Order = 11)] public float? latitude { get; set; }
        [DataMember(Order = 12)] public float? longitude { get; set; }
    }
}
