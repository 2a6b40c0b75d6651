/*
 * Maps one logistic unit row through Dapper.Contrib and exposes it to DataContract, XmlSerializer
 * and Newtonsoft.Json output. Every property except id carries [DataMember] with an Order from 1
 * to 24. All of them, including the deletion audit fields, appear in serialized output in that
 * sequence, while id is kept out.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_logistic_unit")]
    [DataContract(Namespace = "")]
    public class LogisticUnit : IModelBase
    {
        /// <summary>
        /// [Key] lets Dapper.Contrib omit id on Insert and set it from the generated identity. A
        /// unit rebuilt from XML or JSON has id 0.
        /// </summary>
        [Key][XmlIgnore] [IgnoreDataMember]  public long id { get; set; } 
        [DataMember(Order = 1)]  public long? company_id { get; set; }
        [DataMember(Order = 2)]  public string code { get; set; }
        [DataMember(Order = 3)]  public string code2 { get; set; }
        [DataMember(Order = 4)]  public string code3 { get; set; }
        [DataMember(Order = 5)]  public string hh_code { get; set; }
        [DataMember(Order = 6)]  public string def { get; set; }
        [DataMember(Order = 7)]  public string short_def { get; set; }
        [DataMember(Order = 8)]  public long? parent_id { get; set; }
        [DataMember(Order = 9)]  public long? type { get; set; }
        [DataMember(Order = 10)]  public long? default_zone_group_id { get; set; }
        [DataMember(Order = 11)]  public long? cr_userid { get; set; }
        [DataMember(Order = 12)]  public long? upd_userid { get; set; }
        [DataMember(Order = 13)]  public DateTime? cr_date { get; set; }
        [DataMember(Order = 14)]  public DateTime? upd_date { get; set; }
        [DataMember(Order = 15)]  public bool? is_deleted { get; set; }
        [DataMember(Order = 16)] public DateTime? deleted_date { get; set; }
        [DataMember(Order = 17)] public long? deleted_by { get; set; } 
        /// <summary>
        /// longitude and latitude are single-precision floats with about seven significant digits.
        /// For values below 100, that leaves roughly five decimal places.
        /// </summary>
        [DataMember(Order = 18)] public float? longitude { get; set; }
        [DataMember(Order = 19)] public float? latitude { get; set; }
        [DataMember(Order = 20)] public string address1 { get; set; }
        [DataMember(Order = 21)] public string address2 { get; set; }
        [DataMember(Order = 22)] public string address3 { get; set; }
        [DataMember(Order = 23)] public string map_key { get; set; } 
        [DataMember(Order = 24)]  public long? address_id { get; set; }
    }


}
