/*
 * Data contract carrying a company code, SiparisNo and YuklemeNo as three strings in fixed element
 * order. The empty-string defaults apply only to instances built in code.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "DeliveryCancel")]
    public class DeliveryCancelModel
    {
        [DataMember(Order = 0)]
        public string CompanyCode = "";

        [DataMember(Order = 1)]
        public string SiparisNo = "";

        [DataMember(Order = 2)]
        public string YuklemeNo = "";
    }
}
