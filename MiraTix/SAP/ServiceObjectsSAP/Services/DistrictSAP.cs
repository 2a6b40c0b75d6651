/*
 * Forwards a district add request to DistrictMaster.addDistrict. A null request or district list
 * returns state -1 at once; otherwise the credentials and the list go across unchanged, and state,
 * message and processResult are copied into the outward result.
 */
using MiraTix.ServiceObjects.Address;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class DistrictSAP
    {
        public addDistrict_Res addDistrict(addDistrict_Req reqSAP)
        {
            DistrictMaster districtMaster = new DistrictMaster();

            DistrictMaster.addDistrict_Req req_ao = new DistrictMaster.addDistrict_Req();
            DistrictMaster.addDistrict_Res res = new DistrictMaster.addDistrict_Res();

            addDistrict_Res res_saps = new addDistrict_Res();

            if (reqSAP == null || reqSAP.DistrictList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object DistrictList is null";
                return res_saps;
            }

            // Credentials are passed through as given, and this method does not check them.
            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.DistrictList = reqSAP.DistrictList;

            // The result object created above is discarded here, and res now holds whatever
            // addDistrict returns.
            res = districtMaster.addDistrict(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
