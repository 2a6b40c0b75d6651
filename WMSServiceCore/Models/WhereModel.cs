using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    /// <summary>
    /// A filter of a view query: the column Name must hold one of INValues.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "WhereModel")]
    public class WhereModel
    {
        [DataMember(Order = 0)]
        public string Name;
        [DataMember(Order = 1)]
        public List<string> INValues = new List<string>();
    }
}
