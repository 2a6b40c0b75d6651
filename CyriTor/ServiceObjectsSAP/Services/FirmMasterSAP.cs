/*
 * Adapts a CyriTor firm master request to the MiraTix FirmMaster business object. It checks the
 * request, copies the credentials and rebuilds each firm entry, then calls addFirmMaster and
 * copies state, message and processResult back into the CyriTor result.
 */
using MiraTix.ServiceObjects;

using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using System.Collections.Generic;
using WMSServiceCore.Models;
using static MiraTix.ServiceObjects.FirmMaster;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class FirmMasterSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addFirmMaster_Res addFirmMaster(CyriTor.ServiceObjectsSAP.Requests.addFirmMaster_Req reqSAP)
        {
            MiraTix.ServiceObjects.FirmMaster oBL = new MiraTix.ServiceObjects.FirmMaster();
            // The unqualified addFirmMaster_Req and addFirmMaster_Res are the types nested in
            // MiraTix.ServiceObjects.FirmMaster, brought in by the using static.
            addFirmMaster_Req req = new addFirmMaster_Req();
            req.FirmMasterList = new List<FirmMasterModel>();
            addFirmMaster_Res outResult = new addFirmMaster_Res();
            CyriTor.ServiceObjectsSAP.Results.addFirmMaster_Res res = new CyriTor.ServiceObjectsSAP.Results.addFirmMaster_Res();
            // A null request or null list stops here with state -1 and no business call, but an
            // empty list is still forwarded.
            if (reqSAP == null || reqSAP.FirmMasterList == null)
            {
                res.state = -1;
                res.message = "Request Object FirmMasterList is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            foreach (var item in reqSAP.FirmMasterList)
            {
                // Only ENT002 and ENT002_PROP are carried into the new FirmMasterModel.
                FirmMasterModel oitem = new FirmMasterModel()
                {
                    ENT002 = item.ENT002,
                    ENT002_PROP = item.ENT002_PROP
                    
                };
                req.FirmMasterList.Add(oitem);
            }
            outResult = oBL.addFirmMaster(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
