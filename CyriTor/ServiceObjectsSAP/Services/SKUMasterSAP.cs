/*
 * Converts a CyriTor SKU master request into the MiraTix SKUMaster request, with one
 * SKUMasterModel per incoming SKU. It calls addSKUMaster and maps the state, message and
 * processResult back into the CyriTor result. The class derives from Base.
 */
using MiraTix.ServiceObjects.SKUMaster;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using System.ServiceModel;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.SKUMaster;
using static MiraTix.ServiceObjects.SKUMaster.SKUMaster;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class SKUMasterSAP : Base
    {
        public CyriTor.ServiceObjectsSAP.Results.addSKUMaster_Res addSKUMaster(CyriTor.ServiceObjectsSAP.Requests.addSKUMaster_Req reqSAP)
        {
            MiraTix.ServiceObjects.SKUMaster.SKUMaster oBL = new MiraTix.ServiceObjects.SKUMaster.SKUMaster();
            // The unqualified request and result types are those nested in MiraTix SKUMaster,
            // reached through the using static.
            addSKUMaster_Req req = new addSKUMaster_Req();
            addSKUMaster_Res outResult = new addSKUMaster_Res();
            CyriTor.ServiceObjectsSAP.Results.addSKUMaster_Res res = new CyriTor.ServiceObjectsSAP.Results.addSKUMaster_Res();
            // A null request or a null SKUMasterList returns state -1 before the business object
            // is called.
            if (reqSAP == null || reqSAP.SKUMasterList == null)
            {
                res.state = -1;
                res.message = "Request Object SKUMasterList is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            foreach (var item in reqSAP.SKUMasterList)
            {
                // Each SKU carries ENT004 and four lists. Two of them, ENT003_List and
                // ENT004PL_List, share their names with the lists that SKUBarcodeSAP and
                // SKUPaletSAP forward on their own.
                SKUMasterModel oitem = new SKUMasterModel()
                {
                    ENT004 = item.ENT004,
                    ENT003_List = item.ENT003_List,
                    ENT004PL_List = item.ENT004PL_List,
                    ENT004_PROP_List = item.ENT004_PROP_List,
                    ENT004_UNIT_List = item.ENT004_UNIT_List,
                };
                req.SKUMasterList.Add(oitem);
            }
            outResult = oBL.addSKUMaster(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
