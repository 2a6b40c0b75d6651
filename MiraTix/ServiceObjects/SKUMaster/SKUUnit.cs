/*
 * Adds item units: every ENT004_UNIT row is one entity of the shared Save, answered by its own
 * ProcessResult under S04SKOD and S04MKOD.
 */
using FenreFen.Interfaces;
using FenreFen.Models;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.SKUMaster
{
    /// <summary>
    /// Units of items.
    /// </summary>
    public class SKUUnit : ServiceObjectBase
    {
        public class addSKUUnit_Req : Request
        {
            public List<ENT004_UNIT> ENT004_UNIT_List = new List<ENT004_UNIT>();
        }

        public class addSKUUnit_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addSKUUnit_Res addSKUUnit(addSKUUnit_Req req)
        {
            var res = new addSKUUnit_Res();
            Run(req, Methods.SKUUnit_Service, "addSKUUnit", res, () =>
            {
                var rep = new SKUUnitRepository(user.connStr);
                // Each row stands alone with no children, and a failure in one row sets state -1
                // only on that row's own result.
                res.processResult = Save(req.ENT004_UNIT_List, x => x.S04SKOD, x => x.S04MKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
