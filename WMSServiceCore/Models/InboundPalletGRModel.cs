/*
 * Two data contracts for pallet records, each holding one header entity with serial and property
 * lists. The first is built on ENT005 and the second on ENT019.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "InboundPalletGR")]
    public class InboundPalletGRModel
    {
        [DataMember(Order = 0)]
        public ENT005 ENT005 = new ENT005();

        [DataMember(Order = 1)]
        public List<ENT005_SERIAL> ENT005Serial_List = new List<ENT005_SERIAL>();

        [DataMember(Order = 2)]
        public List<ENT005_PROP> ENT005Prop_List = new List<ENT005_PROP>();
    }

    /// <summary>
    /// The contract name InboundPallet differs from the class name, so serialized output uses
    /// InboundPallet as its element name, not InboundPalletFullModel.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "InboundPallet")]
    public class InboundPalletFullModel
    {
        [DataMember(Order = 0)]
        public ENT019 ENT019 = new ENT019();

        [DataMember(Order = 1)]
        public List<ENT019_SERI> ENT019Serial_List = new List<ENT019_SERI>();

        [DataMember(Order = 2)]
        public List<ENT019_PROP> ENT019Prop_List = new List<ENT019_PROP>();
    }
}
