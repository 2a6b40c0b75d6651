/*
 * Adds the ENT033 rows of a request's DistrictList. addDistrict passes Run the
 * Methods.District_Master value, its name, the response and an action. The action builds
 * ENT033Repository from user.connStr and calls Save with an adding callback.
 */
using FenreFen.Interfaces;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Address
{
    /// <summary>
    /// Districts.
    /// </summary>
    public class DistrictMaster : ServiceObjectBase
    {
        public class addDistrict_Req : Request
        {
            public List<ENT033> DistrictList = new List<ENT033>();
        }

        public class addDistrict_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addDistrict_Res addDistrict(addDistrict_Req req)
        {
            var res = new addDistrict_Res();
            Run(req, Methods.District_Master, "addDistrict", res, () =>
            {
                var rep = new ENT033Repository(user.connStr);
                // S33ILCEKOD and S33SEMTKOD are the two code selectors, and each row is its own
                // header. No child rows are given, and Save's list replaces processResult.
                res.processResult = Save(req.DistrictList, x => x.S33ILCEKOD, x => x.S33SEMTKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
