/*
 * Adds the ENT031 rows sent in ProvinceList. addProvince gives Run the Methods.Province_Master
 * value, its name, the response and an action. The action calls Save with a callback adding each
 * row through ENT031Repository.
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
    /// Provinces.
    /// </summary>
    public class ProvinceMaster : ServiceObjectBase
    {
        public class addProvince_Req : Request
        {
            public List<ENT031> ProvinceList = new List<ENT031>();
        }

        public class addProvince_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addProvince_Res addProvince(addProvince_Req req)
        {
            var res = new addProvince_Res();
            Run(req, Methods.Province_Master, "addProvince", res, () =>
            {
                var rep = new ENT031Repository(user.connStr);
                // S31ULKOD and S31ILKOD are the code selectors, and each row is its own header. No
                // child rows are given, and Save's list replaces processResult.
                res.processResult = Save(req.ProvinceList, x => x.S31ULKOD, x => x.S31ILKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
