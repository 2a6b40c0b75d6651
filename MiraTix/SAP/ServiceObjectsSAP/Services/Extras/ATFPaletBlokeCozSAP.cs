/*
 * Wraps ATFPaletBlokeCoz.addATFPaletBlokeCoz for the outward service contract. It checks that the
 * request and its atfPaletBlokeCozQuery are present, forwards the credentials and the query object
 * unchanged, and copies state, message and processResult from the inner result back to the caller.
 */
using MiraTix.ServiceObjects.Extras;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Services.Extras
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class ATFPaletBlokeCozSAP
    {
        public addATFPaletBlokeCoz_Res addATFPaletBlokeCoz(addATFPaletBlokeCoz_Req reqSAP)
        {
            ATFPaletBlokeCoz atfPaletBlokeCoz = new ATFPaletBlokeCoz();

            ATFPaletBlokeCoz.addATFPaletBlokeCoz_Req req_ao = new ATFPaletBlokeCoz.addATFPaletBlokeCoz_Req();
            ATFPaletBlokeCoz.addATFPaletBlokeCoz_Res res = new ATFPaletBlokeCoz.addATFPaletBlokeCoz_Res();

            addATFPaletBlokeCoz_Res res_saps = new addATFPaletBlokeCoz_Res();

            // Only the presence of the query is checked here, and its contents are left to
            // ATFPaletBlokeCoz; a rejected request returns state -1.
            if (reqSAP == null || reqSAP.atfPaletBlokeCozQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ENT004_UNIT_List is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.atfPaletBlokeCozQuery = reqSAP.atfPaletBlokeCozQuery;

            res = atfPaletBlokeCoz.addATFPaletBlokeCoz(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        } 
    } 
}
