/*
 * Simple response whose defaults are state 0 with message "Success".
 */
using System.ServiceModel;
using System.Web;

namespace WMSServiceCore.Helpers
{
    [MessageContract]
    public class Result
    {
        [MessageBodyMember(Order = 0, Namespace = "")]
        public int state = 0;
        [MessageBodyMember(Order = 1, Namespace = "")]
        public string message = "Success";
    }
}
