/*
 * Data contract pairing a firm row, ENT002, with its property row, ENT002_PROP, serialised in that
 * order.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "FirmMaster")]
    public class FirmMasterModel
    {
        [DataMember(Order = 0)]
        public ENT002 ENT002 = new ENT002();
        [DataMember(Order = 1)]
        public ENT002_PROP ENT002_PROP = new ENT002_PROP();
    }
}
