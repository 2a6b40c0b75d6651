/*
 * Adds stock transfers: each ENT042 row is one entity of the shared Save, named by S42SKOD and
 * S42REQNO, and is checked and passed through user exits before rep.Add stores it.
 */
using FenreFen.Interfaces;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Stock
{
    /// <summary>
    /// Stock transfers.
    /// </summary>
    public class MultipleTransfer : ServiceObjectBase
    {
        public class addMultipleTransfer_Req : Request
        {
            public List<ENT042> ENT042_List = new List<ENT042>();
        }

        public class addMultipleTransfer_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addMultipleTransfer_Res addMultipleTransfer(addMultipleTransfer_Req req)
        {
            var res = new addMultipleTransfer_Res();
            Run(req, Methods.MultipleTransfer_Service, "addMultipleTransfer", res, () =>
            {
                var rep = new ENT042Repository(user.connStr);
                // Results come back one per row in request order, and each successful row carries
                // the id from rep.Add as its EntityID.
                res.processResult = Save(req.ENT042_List, x => x.S42SKOD, x => x.S42REQNO, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
