/*
 * Adds item pallet definitions: every ENT004PL row is one entity of the shared Save, answered by
 * its own ProcessResult under S04SKOD and S04MKOD.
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
    /// Pallet definitions of items.
    /// </summary>
    public class SKUPalet : ServiceObjectBase
    {
        public class addSKUPalet_Req : Request
        {
            public List<ENT004PL> ENT004PL_List = new List<ENT004PL>();
        }

        public class addSKUPalet_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addSKUPalet_Res addSKUPalet(addSKUPalet_Req req)
        {
            var res = new addSKUPalet_Res();
            Run(req, Methods.SKUPalet_Service, "addSKUPalet", res, () =>
            {
                var rep = new SKUPaletRepository(user.connStr);
                // The row is its own main table and has no children, so the checks and user exits
                // see only this row; the id from rep.Add becomes EntityID.
                res.processResult = Save(req.ENT004PL_List, x => x.S04SKOD, x => x.S04MKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
