/*
 * Forwards a CyriTor SKU pallet request to the MiraTix SKUPalet business object, passing
 * ENT004PL_List across whole. It returns the business state, message and processResult on a
 * CyriTor result.
 */
using MiraTix.ServiceObjects;
using MiraTix.ServiceObjects.SKUMaster;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using WMSServiceCore;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.SKUMaster;
using static MiraTix.ServiceObjects.SKUMaster.SKUPalet;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class SKUPaletSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addSKUPalet_Res addSKUPalet(CyriTor.ServiceObjectsSAP.Requests.addSKUPalet_Req reqSAP)
        {
            MiraTix.ServiceObjects.SKUMaster.SKUPalet oBL = new MiraTix.ServiceObjects.SKUMaster.SKUPalet();
            // The unqualified request and result types are nested in MiraTix SKUPalet and come in
            // through the using static.
            addSKUPalet_Req req = new addSKUPalet_Req();
            addSKUPalet_Res outResult = new addSKUPalet_Res();
            CyriTor.ServiceObjectsSAP.Results.addSKUPalet_Res res = new CyriTor.ServiceObjectsSAP.Results.addSKUPalet_Res();
            // A null request or null ENT004PL_List gives state -1 with a fixed message, while an
            // empty list is forwarded.
            if (reqSAP == null || reqSAP.ENT004PL_List == null)
            {
                res.state = -1;
                res.message = "Request Object ENT004PL_List is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            // No conversion is done per entry; the list object is handed over as received.
            req.ENT004PL_List = reqSAP.ENT004PL_List;
            outResult = oBL.addSKUPalet(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
