/*
 * Data contract bundling one ENT016_MST header with three lists: ENT016 rows, ENT005_SERIAL rows
 * and ENT016_IRS rows, serialized in that order. Every member is pre-created, but deserialization
 * does not run these initializers, so absent elements arrive as null.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "InboundDelivery")]
    public class InboundDeliveryModel
    {
        [DataMember(Order = 0)]
        public ENT016_MST ENT016_MST = new ENT016_MST();

        [DataMember(Order = 1)]
        public List<ENT016> ENT016_List = new List<ENT016>();

        [DataMember(Order = 2)]
        public List<ENT005_SERIAL> ENT005Serial_List = new List<ENT005_SERIAL>();

        [DataMember(Order = 3)]
        public List<ENT016_IRS> ENT016_IRS_List = new List<ENT016_IRS>();
    }
}
