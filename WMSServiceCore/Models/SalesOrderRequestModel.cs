/*
 * Data contract pairing an ENT201 row with a list of ENT202 rows; a new instance starts with an
 * empty row and an empty list.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "SalesOrderRequest")]
    public class SalesOrderRequestModel
    {
        [DataMember(Order = 0)]
        public ENT201 ENT201 = new ENT201();
        [DataMember(Order = 1)]
        public List<ENT202> ENT202_List = new List<ENT202>();
    }
}
