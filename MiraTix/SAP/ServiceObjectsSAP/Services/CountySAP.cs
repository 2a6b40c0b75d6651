/*
 * Forwards a county add request from the outward service contract to CountyMaster.addCounty. It
 * rejects a missing request or list, copies the credentials and the list across, then copies
 * state, message and processResult back.
 */
using MiraTix.ServiceObjects.Address;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    /// <summary>
    /// Sets the XML namespace WCF publishes for this service, and clients generated against the
    /// service depend on it.
    /// </summary>
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class CountySAP
    {
        public addCounty_Res addCounty(addCounty_Req reqSAP)
        {
            CountyMaster countyMaster = new CountyMaster();

            CountyMaster.addCounty_Req req_ao = new CountyMaster.addCounty_Req();
            CountyMaster.addCounty_Res res = new CountyMaster.addCounty_Res();

            addCounty_Res res_saps = new addCounty_Res();

            // A null request or list returns state -1 without calling CountyMaster, while an empty
            // list still goes through.
            if (reqSAP == null || reqSAP.CountyList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object CountyList is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.CountyList = reqSAP.CountyList;

            res = countyMaster.addCounty(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
