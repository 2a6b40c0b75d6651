/*
 * Abstract base for service requests; its credentials are sent as unwrapped body members and read
 * by Base.AuthorizationControl.
 */
using FenreFen.Interfaces;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Web;

namespace WMSServiceCore.Helpers
{
    [MessageContract(IsWrapped = false)]
    public abstract class Request : IRequest
    {
        [MessageBodyMember(Order = 0)]
        [JsonProperty(Order = 0)]
        public string username { get; set; }
        [MessageBodyMember(Order = 1)]
        [JsonProperty(Order = 1)]
        public string password { get; set; }
    }


}
