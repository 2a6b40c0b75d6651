/*
 * Adapts the SAP getBlockageList request to the inner BlockageList handler. After checking the
 * request and its BlockageQuery, it copies the credentials and the query across, calls the
 * handler, and maps state, message and the BlockageList back into the SAP result.
 */
using MiraTix.ServiceObjects.Lists;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    public class BlockageListSAP
    {
        public getBlockageList_Res getBlockageList(getBlockageList_Req reqSAP)
        {
            BlockageList blocList = new BlockageList();
            BlockageList.getBlockageList_Req getBlockageList_Req = new BlockageList.getBlockageList_Req();
            getBlockageList_Req.BlockageQuery = new BlockageQuery();
            BlockageList.getBlockageList_Res getBlockageList_Res = new BlockageList.getBlockageList_Res();

            getBlockageList_Res reslSAP = new getBlockageList_Res();

            // A null request or null query returns state -1 and a message naming BlockageQuery,
            // without calling the handler; the BlockageList member is then left as the result type
            // sets it.
            if ((reqSAP != null) && (reqSAP.BlockageQuery != null))
            {
                
                getBlockageList_Req.username = reqSAP.username;
                getBlockageList_Req.password = reqSAP.password;

                // The caller's query object is handed over as is, replacing the empty
                // BlockageQuery created above.
                getBlockageList_Req.BlockageQuery = reqSAP.BlockageQuery;

                getBlockageList_Res = blocList.getBlockageList(getBlockageList_Req);
                
                reslSAP.state = getBlockageList_Res.state;
                
                reslSAP.message = getBlockageList_Res.message;

                reslSAP.BlockageList = getBlockageList_Res.BlockageList;

                return reslSAP;
            }
            else
            {
                reslSAP.state = -1;
                reslSAP.message = "Request Object BlockageQuery is null";

                return reslSAP;
            }
        }
    }
}
