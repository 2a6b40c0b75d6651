/*
 * Defines WCF wire shapes: a per-entity processing result, an unwrapped credential request, and a
 * state-and-message reply.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FenreFen.WCFService.Common
{
    /// <summary>
    /// The empty namespace and the name ProcessResult fix the serialized element name independently
    /// of the class name.
    /// </summary>
    [DataContract(Namespace = "", Name = "ProcessResult")]
    public class WProcessResult
    {
        [DataMember(Order = 0)]
        public string EntityCompany { get; set; }
        [DataMember(Order = 1)]
        public string EntityCode { get; set; }
        [DataMember(Order = 2)]
        public string EntitySubCode { get; set; }
        [DataMember(Order = 3)]
        public long EntityID { get; set; }
        [DataMember(Order = 4)]
        public string LogMessage { get; set; }

        public WProcessResult()
        {
            // New instances report Success unless a caller sets another message.
            LogMessage = "Success";
        }
    }
    /// <summary>
    /// Unwrapped, so username and password sit directly in the message body without an enclosing
    /// element.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class WRequest
    {
        [MessageBodyMember(Order = 0)]
        public string username { get; set; }
        [MessageBodyMember(Order = 1)]
        public string password { get; set; }
    }
    [MessageContract]
    public class WResult
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public int state = 0;
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string message = "Success";
    }
}
