/*
 * Query contract with four string fields, written in no XML namespace because Namespace is empty.
 * The gap from Order 2 to 4 does not change the layout.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Models
{
    [DataContract(Name = "TransferSKUQuery", Namespace = "")]
    public class TransferSKUQuerySAP
    {
        [DataMember(Order = 0)]
        public string Status;

        [DataMember(Order = 1)]
        public string CompanyCode;

        [DataMember(Order = 2)]
        public string WarehouseCode;

        [DataMember(Order = 4)]
        public string OrderNumber;
    }
}
