/*
 * Generic result row with five free text attributes, serialized in ascending Order values within
 * the same namespace as ProcessResult.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Helpers
{
    [DataContract(Namespace = "http://ellevel", Name = "ResultItem")]
    public class ResultItem
    {
        [DataMember(Order = 0)]
        public string Attribute1 { get; set; }
        [DataMember(Order = 1)]
        public string Attribute2 { get; set; }
        [DataMember(Order = 2)]
        public string Attribute3 { get; set; }
        [DataMember(Order = 3)]
        public string Attribute4 { get; set; }
        [DataMember(Order = 5)]
        public string Attribute5 { get; set; }
    }
}
