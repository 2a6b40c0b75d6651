using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    /// <summary>
    /// An update of the rows of TableName that match every WhereFields value: UpdateFields get their values.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "UpdTable")]
    public class UpdTableModel
    {
        [DataMember(Order = 0)]
        public string TableName;
        [DataMember(Order = 1)]
        public List<FieldModel> UpdateFields = new List<FieldModel>();
        [DataMember(Order = 2)]
        public List<FieldModel> WhereFields = new List<FieldModel>();
    }
}
