/*
 * Forwards a pallet lot and date change from the MiraTix SAP request to the MiraTix Stock
 * PalletLotDateChange business object. Unlike the per-item adapters, it passes the whole list
 * across in one assignment, so no new entry objects are built here.
 */
using MiraTix.ServiceObjects.Stock;
using MiraTix.ServiceObjects.SKUMaster;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using WMSServiceCore;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.SKUMaster;
using System.ServiceModel;
using static MiraTix.ServiceObjects.Stock.PalletLotDateChange;

namespace CyriTor.ServiceObjectsSAP.Services
{
    /// <summary>
    /// Takes the MiraTix lot/date change request and forwards its list under the warehouse field
    /// name.
    /// </summary>
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class PalletLotDateChangeSAP
    {
        public MiraTix.SAP.ServiceObjectsSAP.Results.addPalletLotDateChange_Res addPalletLotDateChange(MiraTix.SAP.ServiceObjectsSAP.Requests.addPalletLotDateChange_Req reqSAP)
        {
            MiraTix.ServiceObjects.Stock.PalletLotDateChange oBL = new MiraTix.ServiceObjects.Stock.PalletLotDateChange();
            // The unqualified request and result types come from PalletLotDateChange through the
            // using static, so they are different types from the MiraTix.SAP ones named in the
            // signature.
            addPalletLotDateChange_Req req = new addPalletLotDateChange_Req();
            addPalletLotDateChange_Res outResult = new addPalletLotDateChange_Res();
            MiraTix.SAP.ServiceObjectsSAP.Results.addPalletLotDateChange_Res res = new MiraTix.SAP.ServiceObjectsSAP.Results.addPalletLotDateChange_Res();
            // A null request or a null ent030List returns state -1 and skips the business call.
            if (reqSAP == null || reqSAP.ent030List == null)
            {
                res.state = -1;
                res.message = "Request Object ent030List is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            // Only the list's name changes at this step, from ent030List to ENT030_List.
            req.ENT030_List = reqSAP.ent030List;

            // The warehouse result is mapped back into the MiraTix result type, field by field.
            outResult = oBL.addPalletLotDateChange(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
