/*
 * Data contract carrying one firm address row; a new instance starts with an empty ENT002_ADR.
 */
using FenreFen.WMModels;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "FirmAddress")]
    public class FirmAddressModel
    {
        [DataMember(Order = 0)]
        public ENT002_ADR ENT002_ADR = new ENT002_ADR();
    }
}
