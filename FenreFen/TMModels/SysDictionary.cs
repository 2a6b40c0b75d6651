using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    /// <summary>
    /// Lookup entry, grouped by group_code. Every property except id carries [DataMember],
    /// so DataContract and Newtonsoft.Json output include all members but id.
    /// </summary>
    [Table("tbl_SysDictionary")]
    [DataContract(Namespace = "")]
    public class SysDictionary : IModelBase
    {
        [Key]  [XmlIgnore] [IgnoreDataMember]  public long id { get; set; }
        [DataMember] public string group_code { get; set; }
        [DataMember] public string code { get; set; }
        [DataMember] public string def { get; set; }
        [DataMember] public DateTime? cr_date { get; set; }
        /// <summary>
        /// Nullable. Sorting by it puts entries without a value together, at the start or end
        /// depending on the query.
        /// </summary>
        [DataMember] public int ? order_seq { get; set; }
        [DataMember] public string iso_code { get; set; }
    }
}
