/*
 * Base data contracts for the SAP-facing wrappers: each request inherits the two credential
 * members, and each result inherits a state code and message that start out as success.
 */
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace CyriTor.ServiceObjectsSAP.Common
{
    [DataContract(Namespace = "http://ellevel")]
    public class RequestSAP : IRequest
    {

        [DataMember(Order = 0)]
        public string username { get; set; }   // Web Servise SAP kullanıcı adı
        [DataMember(Order = 1)]
        public string password { get; set; }  // Web Servise SAP kullanıcı şifresi

    }
    [DataContract(Namespace = "http://ellevel")]
    public class ResultSAP
    {
        [DataMember(Order = 0)]
        public int state = 0; // Success

        [DataMember(Order = 1)]
        public string message = "Success";
    }

}
