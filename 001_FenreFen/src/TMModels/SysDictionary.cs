using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    /// <summary>
    /// Lookup entry, grouped by group_code. With DataContract and no [DataMember] on any property,
    /// DataContract and Newtonsoft.Json output leave out every member.
    /// </summary>
    [Table("tbl_SysDictionary")]
    [DataContract(Namespace = "")]
    public class SysDictionary : IModelBase
    {
        [Key]  [XmlIgnore] [IgnoreDataMember]  public long id { get; set; }
        public string group_code { get; set; }
        public string code { get; set; }
        public string def { get; set; }
        public DateTime? cr_date { get; set; }
        /// <summary>
        /// Nullable. Sorting by it puts entries without a value together, at the start or end
        /// depending on the query.
        /// </summary>
        public int ? order_seq { get; set; }
        public string iso_code { get; set; }
    }
}
