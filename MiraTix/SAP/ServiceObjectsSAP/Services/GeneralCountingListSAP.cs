/*
 * Adapts the SAP getCountingList request to the GeneralCountingList handler. After checking the
 * request and its CountingQuery, it copies the credentials and the query into the handler's nested
 * request, calls getGeneralCountingList, and maps state, message and GeneralCountingList into the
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
    public class GeneralCountingListSAP
    {
        /// <summary>
        /// Shares its request type with DynamicCountingListSAP, so the same query can be sent to
        /// either operation.
        /// </summary>
        public getGeneralCountingList_Res getGeneralCountingList(getCountingList_Req reqSAP)
        {
            GeneralCountingList genCountingList = new GeneralCountingList();
            GeneralCountingList.getCountingList_Req getCountingList_Req = new GeneralCountingList.getCountingList_Req();
            getCountingList_Req.CountingQuery = new CountingQuery();
            GeneralCountingList.getCountingList_Res getGenCountingList_Res = new GeneralCountingList.getCountingList_Res();

            getGeneralCountingList_Res reslSAP = new getGeneralCountingList_Res();

            // A null request or null query returns state -1 and a message naming CountingQuery,
            // without calling the handler.
            if ((reqSAP != null) && (reqSAP.CountingQuery != null))
            {
                
                getCountingList_Req.username = reqSAP.username;
                getCountingList_Req.password = reqSAP.password;

                getCountingList_Req.CountingQuery = reqSAP.CountingQuery;

                // The caller's CountingQuery replaces the empty one created above before this
                // call.
                getGenCountingList_Res = genCountingList.getGeneralCountingList(getCountingList_Req);
                                
                reslSAP.state = getGenCountingList_Res.state;
                
                reslSAP.message = getGenCountingList_Res.message;

                reslSAP.GeneralCountingList = getGenCountingList_Res.GeneralCountingList;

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
