/*
 * Adapts the SAP-facing addSKUUnit request to the inner SKUUnit handler. It checks the input,
 * copies the credentials and the unit list into SKUUnit's own nested request type, calls the
 * handler, and copies state, message and processResult back into the SAP result type.
 */
using FenreFen.Models;
using MiraTix.ServiceObjects.SKUMaster;
using CyriTor.ServiceObjectsSAP.Requests;
using CyriTor.ServiceObjectsSAP.Results;
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Web;
using WMSServiceCore.Helpers;

namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class SKUUnitSAP
    {
        public addSKUUnit_Res addSKUUnit(addSKUUnit_Req reqSAP)
        {
            SKUUnit skuUnitP = new SKUUnit();
            SKUUnit.addSKUUnit_Req addSKUUnit_Req = new SKUUnit.addSKUUnit_Req();
            SKUUnit.addSKUUnit_Res addSKUUnit_Res = new SKUUnit.addSKUUnit_Res();

            

            addSKUUnit_Res resultSAP = new addSKUUnit_Res();

            // Both the wrapper and its list are checked, because a missing list element
            // deserializes as null; either case returns state -1 without calling the handler.
            if ((reqSAP != null) && (reqSAP.ENT004_UNIT_List != null))
            {

                addSKUUnit_Req.username = reqSAP.username;
                addSKUUnit_Req.password = reqSAP.password;

                addSKUUnit_Req.ENT004_UNIT_List = reqSAP.ENT004_UNIT_List;

                addSKUUnit_Res = skuUnitP.addSKUUnit(addSKUUnit_Req);

                resultSAP.state = addSKUUnit_Res.state;

                resultSAP.message = addSKUUnit_Res.message;

                // The processResult list is the handler's own list, assigned by reference, so the
                // SAP result carries whatever entries the handler produced.
                resultSAP.processResult = addSKUUnit_Res.processResult;

                return resultSAP;
            }
            else
            {
                resultSAP.state = -1;
                resultSAP.message = "Request Object ENT004_UNIT_List is null";

                return resultSAP;
            }
        }
    }
}
