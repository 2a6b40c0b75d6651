/*
 * Implements the IEllevelServicePoolEXTSAP contract by forwarding each operation to a handler
 * class under ServiceObjectsSAP.Services or its Extras namespace. The class holds no fields, so
 * nothing is shared between operations or between requests. Because it imports both the
 * MiraTix.SAP and the CyriTor request, result and model namespaces, any type name defined in both
 * has to be written in full.
 */
using FenreFen.Models;
using MiraTix.SAP.ServiceObjectsSAP.Models;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using MiraTix.ServiceObjects;
using MiraTix.ServiceObjects.Extras;
using MiraTix.ServiceObjects.Lists;
using MiraTix.ServiceObjects.SKUMaster;
using CyriTor.ServiceObjectsSAP.Common;
using CyriTor.ServiceObjectsSAP.Models;
using CyriTor.ServiceObjectsSAP.Requests;
using CyriTor.ServiceObjectsSAP.Results;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using WMSServiceCore.Helpers;
namespace MiraTix.SAP
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class EllevelServicePoolEXTSAP : IEllevelServicePoolEXTSAP
    {
        public EllevelServicePoolEXTSAP() {
            ConnectionSettings connectionSettings = new ConnectionSettings();
        }

        /// <summary>
        /// Each operation builds a new handler per call and returns its result directly.
        /// </summary>
        public updIntegrationTable_Res updIntegrationTable(updIntegrationTable_Req RequestBody)
        {
            // The partial name ServiceObjectsSAP resolves to MiraTix.SAP.ServiceObjectsSAP,
            // because names in the enclosing namespace are found before those brought in by using
            // directives.
            ServiceObjectsSAP.Services.Extras.IntegrationTableSAP updIntegrationTable = new ServiceObjectsSAP.Services.Extras.IntegrationTableSAP();
            return updIntegrationTable.updIntegrationTable(RequestBody);
        }

        public getViewData_Res getViewData(getViewData_Req RequestBody)
        {
            // ViewDataSAP sits directly under Services rather than Extras, unlike the other
            // handlers this class calls.
            ServiceObjectsSAP.Services.ViewDataSAP getViewData = new ServiceObjectsSAP.Services.ViewDataSAP();
            return getViewData.getViewData(RequestBody);
        }

        public addATFPaletBlokeCoz_Res addATFPaletBlokeCoz(addATFPaletBlokeCoz_Req RequestBody)
        {
            // The request object received by the service is passed to the handler unchanged, with
            // no check here; any null handling is left to ATFPaletBlokeCozSAP.
            ServiceObjectsSAP.Services.Extras.ATFPaletBlokeCozSAP atfPaletBlokeCoz = new ServiceObjectsSAP.Services.Extras.ATFPaletBlokeCozSAP();
            return atfPaletBlokeCoz.addATFPaletBlokeCoz(RequestBody);
        }

        /// <summary>
        /// Fully qualified because the MiraTix.SAP and CyriTor request namespaces are both
        /// imported and may define this name.
        /// </summary>
        public addSalesOrderRequest_Res addSalesOrderRequest(CyriTor.ServiceObjectsSAP.Requests.addSalesOrderRequest_Req RequestBody)
        {
            // SalesOrderRequestSAP receives the CyriTor request wrapper itself, and its result is
            // returned to the caller without being mapped.
            ServiceObjectsSAP.Services.Extras.SalesOrderRequestSAP salesOrderRequest = new ServiceObjectsSAP.Services.Extras.SalesOrderRequestSAP();
            return salesOrderRequest.addSalesOrderRequest(RequestBody);
        }

        /// <summary>
        /// Delegates to the _PELRIRO handler and method, not to one named plainly after the operation.
        /// </summary>
        public addPaletTransferFabriq2_Res addPaletTransferFabriq2(addPaletTransferFabriq2_Req RequestBody)
        {
            ServiceObjectsSAP.Services.Extras.PaletTransferFabriq2SAP_PELRIRO addPaletTransferFabriq2 = new ServiceObjectsSAP.Services.Extras.PaletTransferFabriq2SAP_PELRIRO();
            return addPaletTransferFabriq2.addPaletTransferFabriq2_PELRIRO(RequestBody);
        }
    }
}
