/*
 * Data contract pairing one ENT016_IRS record with its ENT005_SERIAL rows. Both members start
 * non-null when the model is built in code.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "InboundATF")]
    public class InboundATFModel
    {
        [DataMember(Order = 0)]
        public ENT016_IRS ENT016_IRS = new ENT016_IRS();

        [DataMember(Order = 1)]
        public List<ENT005_SERIAL> ENT005Serial_List = new List<ENT005_SERIAL>();
    }
}
