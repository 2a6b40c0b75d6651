/*
 * Forwards a pallet transfer batch of ENT013_REF items to
 * ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO. It rejects a null request or a null list
 * with state -1 and never calls the inner service in that case. Otherwise it passes credentials
 * and the list through unchanged, then copies state, message and processResult back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services.Extras
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class PaletTransferFabriq2SAP_PELRIRO
    {
        public ServiceObjectsSAP.Results.addPaletTransferFabriq2_Res addPaletTransferFabriq2_PELRIRO(ServiceObjectsSAP.Requests.addPaletTransferFabriq2_Req reqSAP)
        {
            ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO _PaletTransferFabriq2 = new ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO();
            ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO.addPaletTransferFabriq2_Req req = new ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO.addPaletTransferFabriq2_Req()
            {
                paletTransferList = new List<FenreFen.WMModels.ENT013_REF>()
            };
            ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO.addPaletTransferFabriq2_Res res = new ServiceObjects.Extras.PaletTransferFabriq2_PELRIRO.addPaletTransferFabriq2_Res();
            ServiceObjectsSAP.Results.addPaletTransferFabriq2_Res resSAP = new ServiceObjectsSAP.Results.addPaletTransferFabriq2_Res();

            // Only null is rejected; an empty paletTransferList passes through to the inner
            // service.
            if (reqSAP == null || reqSAP.paletTransferList == null)
            {
                resSAP.state = -1;
                resSAP.message = "Request Object paletTransferList is null";
                return resSAP;
            }

            req.username = reqSAP.username;
            req.password = reqSAP.password;
            // The caller's list reference replaces the empty list created above, so items are not
            // copied one by one.
            req.paletTransferList = reqSAP.paletTransferList;

            // The inner result's three values become the outward answer, so any state the inner
            // service sets, success or failure, reaches the caller as is.
            res = _PaletTransferFabriq2.addPaletTransferFabriq2(req);
            resSAP.state = res.state;
            resSAP.message = res.message;
            resSAP.processResult = res.processResult;
            return resSAP;
        }
    }
}
