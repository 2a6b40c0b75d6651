/*
 * Adapts the SAP getCountingList request to the DynamicCountingList handler. After checking the
 * request and its CountingQuery, it copies the credentials and the query into the handler's nested
 * request, calls getDynamicCountingList, and maps state, message and DynamicCountingList into the
 * SAP result.
 */
using MiraTix.ServiceObjects.Lists;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    public class DynamicCountingListSAP
    {
        /// <summary>
        /// Takes the same getCountingList_Req type as GeneralCountingListSAP; only the handler and
        /// the result type differ.
        /// </summary>
        public getDynamicCountingList_Res getDynamicCountingList(getCountingList_Req reqSAP)
        {
            DynamicCountingList dynCountList = new DynamicCountingList();
            DynamicCountingList.getCountingList_Req getCountingList_Req = new DynamicCountingList.getCountingList_Req();
            getCountingList_Req.CountingQuery = new CountingQuery();
            DynamicCountingList.getCountingList_Res getDynCountingList_Res = new DynamicCountingList.getCountingList_Res();

            getDynamicCountingList_Res reslSAP = new getDynamicCountingList_Res();

            // A null request or null query returns state -1 and a message naming CountingQuery,
            // without calling the handler.
            if ((reqSAP != null) && (reqSAP.CountingQuery != null))
            {
                
                getCountingList_Req.username = reqSAP.username;
                getCountingList_Req.password = reqSAP.password;

                getCountingList_Req.CountingQuery = reqSAP.CountingQuery;

                // The handler method is named for the dynamic list, while its request and response
                // are the getCountingList_ types nested in DynamicCountingList.
                getDynCountingList_Res = dynCountList.getDynamicCountingList(getCountingList_Req);
                                
                reslSAP.state = getDynCountingList_Res.state;
                
                reslSAP.message = getDynCountingList_Res.message;

                reslSAP.DynamicCountingList = getDynCountingList_Res.DynamicCountingList;

                return reslSAP;
            }
            else
            {
                reslSAP.state = -1;
                reslSAP.message = "Request Object CountingQuery is null";

                return reslSAP;
            }
        }
    }
}
