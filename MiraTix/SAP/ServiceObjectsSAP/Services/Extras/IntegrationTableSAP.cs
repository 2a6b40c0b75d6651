/*
 * Forwards a table-update request to ServiceObjects.Extras.IntegrationTable and converts its
 * answer back. Credentials are copied, the Table model goes through Mapper into a fresh
 * UpdTableModel, the inner call runs, and state, message and processResult are copied to the
 * returned result.
 */
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using FenreFen.Helpers;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services.Extras
{
    public class IntegrationTableSAP
    {
        public ServiceObjectsSAP.Results.updIntegrationTable_Res updIntegrationTable(ServiceObjectsSAP.Requests.updIntegrationTable_Req reqSAP)
        {
            ServiceObjects.Extras.IntegrationTable _IntegrationTable = new ServiceObjects.Extras.IntegrationTable();
            // Table is created here so the mapper call below has an existing target object to
            // receive reqSAP.Table.
            ServiceObjects.Extras.IntegrationTable.updIntegrationTable_Req req = new ServiceObjects.Extras.IntegrationTable.updIntegrationTable_Req()
            {
                Table = new WMSServiceCore.Models.UpdTableModel()
            };
            ServiceObjects.Extras.IntegrationTable.updIntegrationTable_Res res;
            ServiceObjectsSAP.Results.updIntegrationTable_Res resSAP = new ServiceObjectsSAP.Results.updIntegrationTable_Res();

            // The request is not checked for null, so a null reqSAP throws here before any inner
            // call is made.
            req.username = reqSAP.username;
            req.password = reqSAP.password;

            Mapper.MapObjectsProp(reqSAP.Table, req.Table);

            res = _IntegrationTable.updIntegrationTable(req);

            resSAP.state = res.state;
            resSAP.message = res.message;
            resSAP.processResult = res.processResult;
            return resSAP;
        }
    }
}
