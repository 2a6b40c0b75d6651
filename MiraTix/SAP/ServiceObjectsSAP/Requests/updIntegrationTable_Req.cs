/*
 * Request wrapping one UpdTableModel in Table. IntegrationTableSAP reads Table and hands it to the
 * mapper.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class updIntegrationTable_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public UpdTableModel Table;
    }
}
