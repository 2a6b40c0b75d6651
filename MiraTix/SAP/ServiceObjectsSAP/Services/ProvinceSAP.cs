/*
 * Forwards a province add request to ProvinceMaster.addProvince. A null request or ProvinceList
 * returns state -1 at once; otherwise the credentials and the list pass through unchanged, and
 * state, message and processResult are copied into the outward result.
 */
using MiraTix.ServiceObjects.Address;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class ProvinceSAP
    {
        public addProvince_Res addProvince(addProvince_Req reqSAP)
        {
            ProvinceMaster provinceMaster = new ProvinceMaster();

            ProvinceMaster.addProvince_Req req_ao = new ProvinceMaster.addProvince_Req();
            ProvinceMaster.addProvince_Res res = new ProvinceMaster.addProvince_Res();

            addProvince_Res res_saps = new addProvince_Res();

            // Only null is rejected here, so an empty ProvinceList still goes to ProvinceMaster.
            if (reqSAP == null || reqSAP.ProvinceList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ProvinceList is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.ProvinceList = reqSAP.ProvinceList;

            // The result created at declaration is replaced by the one addProvince returns.
            res = provinceMaster.addProvince(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
