/*
 * Serialized outcome of one processed entity, with a state, a message, identifying codes, extra
 * header values and per-item results. Defaults make unset strings serialize as empty and unset
 * numbers as 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Helpers
{
    [DataContract(Namespace = "http://ellevel", Name = "ProcessResult")]
    public class ProcessResult
    {
        [DataMember(Order = 0)]
        public int LogState { get; set; } = 0;
        [DataMember(Order = 1)]
        public string LogMessage { get; set; } = "";
        [DataMember(Order = 2)]
        public long EntityID { get; set; } = 0;
        [DataMember(Order = 3)]
        public string EntityCompany { get; set; } = "";
        [DataMember(Order = 4)]
        public string EntityCode { get; set; } = "";
        [DataMember(Order = 5)]
        public string EntitySubCode { get; set; } = "";
        [DataMember(Order = 6)]
        public string HeaderExt1 { get; set; } = "";
        [DataMember(Order = 7)]
        public string HeaderExt2 { get; set; } = "";
        [DataMember(Order = 8)]
        public string HeaderExt3 { get; set; } = "";
        /// <summary>
        /// A public field rather than a property; DataMember still serializes it, after every other
        /// member.
        /// </summary>
        [DataMember(Order = 9)]
        public List<ResultItem> ResultItems = new List<ResultItem>();
    }
}
