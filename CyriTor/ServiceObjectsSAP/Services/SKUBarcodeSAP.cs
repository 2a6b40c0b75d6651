/*
 * Forwards a CyriTor barcode request to the MiraTix SKUBarcode business object and returns the
 * business result as a CyriTor result. It passes ENT003_List across whole instead of rebuilding
 * its entries.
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
using static MiraTix.ServiceObjects.SKUMaster.SKUBarcode;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class SKUBarcodeSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addSKUBarcode_Res addSKUBarcode(CyriTor.ServiceObjectsSAP.Requests.addSKUBarcode_Req reqSAP)
        {
            MiraTix.ServiceObjects.SKUMaster.SKUBarcode oBL = new MiraTix.ServiceObjects.SKUMaster.SKUBarcode();
            addSKUBarcode_Req req = new addSKUBarcode_Req();
            addSKUBarcode_Res outResult = new addSKUBarcode_Res();
            CyriTor.ServiceObjectsSAP.Results.addSKUBarcode_Res res = new CyriTor.ServiceObjectsSAP.Results.addSKUBarcode_Res();
            // A null request or null ENT003_List gives state -1 and no business call, while an
            // empty list goes through.
            if (reqSAP == null || reqSAP.ENT003_List == null)
            {
                res.state = -1;
                res.message = "Request Object ENT003_List is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            // This direct assignment needs both request types to declare ENT003_List with
            // compatible types.
            req.ENT003_List = reqSAP.ENT003_List;
            outResult = oBL.addSKUBarcode(req);
            // state, message and processResult are the only result fields copied back.
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
