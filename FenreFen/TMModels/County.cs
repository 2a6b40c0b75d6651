/*
 * Maps tbl_county rows for Dapper.Contrib and DataContract serialization, with id as the generated
 * key and every other column nullable so that null database values load without error.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_county")]
    [DataContract(Namespace = "")]
    public class County : IModelBase
    {
        [Key][XmlIgnore][IgnoreDataMember] public long id { get; set; }
        [DataMember(Order = 1)] public long? city_id { get; set; }
        [DataMember(Order = 2)] public string code { get; set; }
        [DataMember(Order = 3)] public string def { get; set; }
        [DataMember(Order = 4)] public long? cr_userid { get; set; }
        [DataMember(Order = 5)] public DateTime? cr_date { get; set; }
        [DataMember(Order = 6)] public long? upd_userid { get; set; }
        [DataMember(Order = 7)] public DateTime? upd_date { get; set; }
        /// <summary>
        /// Dapper.Contrib's Delete runs a real DELETE, so is_deleted, deleted_date and deleted_by
        /// change only when a caller sets them and calls Update.
        /// </summary>
        [DataMember(Order = 8)] public bool? is_deleted { get; set; }
        [DataMember(Order = 9)] public DateTime? deleted_date { get; set; }
        [DataMember(Order = 10)] public long? deleted_by { get; set; }
        [DataMember(Order = 11)] public float? latitude { get; set; }
        [DataMember(Order = 12)] public float? longitude { get; set; }
    }
}
