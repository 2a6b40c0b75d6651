/*
 * Adapts two ITSActive operations to the outward service contract: addITSActive forwards a list to
 * add, and getITSActiveList forwards a query and returns the matching list. Both return state -1
 * when the request or its payload is null. Otherwise each copies the credentials, calls ITSActive
 * once, and copies state and message back along with that operation's payload.
 */
using MiraTix.ServiceObjects.ITS;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using FenreFen.Helpers;
using FenreFen.WMModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class ITSActiveSAP
    {
        public addITS_Active_Res addITSActive(addITS_Active_Req reqSAP)
        {
            ITSActive itsActive = new ITSActive();

            ITSActive.addITS_Active_Req req_ao = new ITSActive.addITS_Active_Req();
            ITSActive.addITS_Active_Res res = new ITSActive.addITS_Active_Res();

            addITS_Active_Res res_saps = new addITS_Active_Res();

            // A null request or list stops here with state -1 before ITSActive is called.
            if (reqSAP == null || reqSAP.ITSActiveList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ent042List is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.ITSActiveList = reqSAP.ITSActiveList;

            res = itsActive.addITSActive(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
        public getITSActiveList_Res getITSActiveList(getITSActiveList_Req reqSAP)
        {
            ITSActive itsActive = new ITSActive();

            ITSActive.getITSActiveList_Req req_ao = new ITSActive.getITSActiveList_Req();
            ITSActive.getITSActiveList_Res res = new ITSActive.getITSActiveList_Res();

            getITSActiveList_Res res_saps = new getITSActiveList_Res();

            if (reqSAP == null || reqSAP.ITSActiveQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ITSActiveQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            // The query reaches req_ao.ITSActiveQuery through Mapper.MapObjectsProp rather than by
            // assignment, so the inner request keeps its own query object.
            Mapper.MapObjectsProp(reqSAP.ITSActiveQuery, req_ao.ITSActiveQuery);

            res = itsActive.getITSActiveList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            // Only state, message and the list are returned, and any other fields of the inner
            // result stay behind.
            res_saps.itsActiveList = res.itsActiveList;  

            return res_saps;
        }
    }
}
