/*
 * Adds the ENT032 rows sent in a request. addCounty gives Run the Methods.County_Master value, its
 * own name, the response and an action. That action calls Save with a callback that adds each row
 * through ENT032Repository.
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
    /// Counties.
    /// </summary>
    public class CountyMaster : ServiceObjectBase
    {
        public class addCounty_Req : Request
        {
            public List<ENT032> CountyList = new List<ENT032>();
        }

        public class addCounty_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addCounty_Res addCounty(addCounty_Req req)
        {
            var res = new addCounty_Res();
            Run(req, Methods.County_Master, "addCounty", res, () =>
            {
                var rep = new ENT032Repository(user.connStr);
                // The selectors pass S32ILKOD and S32ILCEKOD, the row serves as its own header,
                // null stands for child rows, and Save's list replaces processResult.
                res.processResult = Save(req.CountyList, x => x.S32ILKOD, x => x.S32ILCEKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
