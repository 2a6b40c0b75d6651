/*
 * Maps one row of tbl_address to a Dapper.Contrib entity that also serves as a DataContract for
 * serialization. Dapper.Contrib uses [Table] and [Key] to build its SQL. DataContractSerializer
 * writes only the [DataMember] properties, in ascending Order and with an empty XML namespace. The
 * class holds no logic, so any caller that writes rows must fill its fields.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_address")]
    [DataContract(Namespace = "")]
    public class Address : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib leaves the [Key] property out of an INSERT and sets it afterwards from
        /// the generated identity. Update and Delete use it in their WHERE clause, and both
        /// serializers skip it.
        /// </summary>
        [Key][XmlIgnore][IgnoreDataMember] public long id { get; set; }
        [DataMember(Order = 1)] public string firm_code { get; set; }
        [DataMember(Order = 2)] public string code { get; set; }
        [DataMember(Order = 3)] public string def { get; set; }
        [DataMember(Order = 4)] public string rest_address { get; set; }
        [DataMember(Order = 5)] public string adress1 { get; set; }
        [DataMember(Order = 6)] public string adress2 { get; set; }
        [DataMember(Order = 7)] public string adress3 { get; set; }
        [DataMember(Order = 8)] public long? district_id { get; set; }
        [DataMember(Order = 12)] public long? zip_code_id { get; set; }
        /// <summary>
        /// float keeps about seven significant digits, so a coordinate like 41.0123456 comes back
        /// near 41.01235.
        /// </summary>
        [DataMember(Order = 13)] public float? latitude { get; set; }
        [DataMember(Order = 14)] public float? longitude { get; set; }
        [DataMember(Order = 15)] public string taker_name { get; set; }
        [DataMember(Order = 16)] public string telephone { get; set; }
        [DataMember(Order = 17)] public string telephone2 { get; set; }
        [DataMember(Order = 18)] public string e_mail { get; set; }
        [DataMember(Order = 19)] public string fax { get; set; }
        [DataMember(Order = 20)] public bool? is_direct_delivery { get; set; }
        [DataMember(Order = 22)] public long? cr_userid { get; set; }
        [DataMember(Order = 23)] public DateTime? cr_date { get; set; }
        [DataMember(Order = 24)] public long? upd_userid { get; set; }
        [DataMember(Order = 25)] public DateTime? upd_date { get; set; }
        [DataMember(Order = 26)] public bool? is_deleted { get; set; }
        [DataMember(Order = 27)] public DateTime? deleted_date { get; set; }
        [DataMember(Order = 28)] public long? deleted_by { get; set; }
        [DataMember(Order = 29)] public long? country_id { get; set; }
        [DataMember(Order = 30)] public long? city_id { get; set; }
        [DataMember(Order = 31)] public long? county_id { get; set; }
    }
}
