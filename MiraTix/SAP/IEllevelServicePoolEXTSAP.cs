/*
 * Declares a second WCF contract in the same XML namespace as the pool contract, taking request
 * types from both the MiraTix and CyriTor namespaces through using directives.
 */
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using CyriTor.ServiceObjectsSAP.Requests;
using System.ServiceModel;

namespace MiraTix.SAP
{
    [ServiceContract(Namespace = "http://ellevel")]
    public interface IEllevelServicePoolEXTSAP
    {
        /// <summary>
        /// With no Name given, the operation name and default SOAP action come from the method
        /// name, so renaming any method here changes the contract.
        /// </summary>
        [OperationContract]
        updIntegrationTable_Res updIntegrationTable(updIntegrationTable_Req RequestBody);
        [OperationContract]
        getViewData_Res getViewData(getViewData_Req RequestBody);
        [OperationContract]
        addATFPaletBlokeCoz_Res addATFPaletBlokeCoz(addATFPaletBlokeCoz_Req RequestBody);
        [OperationContract]
        addSalesOrderRequest_Res addSalesOrderRequest(addSalesOrderRequest_Req RequestBody);
        [OperationContract]
        addPaletTransferFabriq2_Res addPaletTransferFabriq2(addPaletTransferFabriq2_Req RequestBody);
    }
}
