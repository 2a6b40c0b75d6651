/*
 * Adds the ENT013_REF rows of a request through Run and Save under
 * Methods.MultipleTransfer_Service. Each row is written by ENT013_REFRepository, built per call
 * from user.connStr, and Save's results fill the response.
 */
using FenreFen.Interfaces;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Extras
{
    /// <summary>
    /// Pallet transfers to the second factory, as inbound references.
    /// </summary>
    public class PaletTransferFabriq2_PELRIRO : ServiceObjectBase
    {
        public class addPaletTransferFabriq2_Req : Request
        {
            public List<ENT013_REF> paletTransferList = new List<ENT013_REF>();
        }

        public class addPaletTransferFabriq2_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addPaletTransferFabriq2_Res addPaletTransferFabriq2(addPaletTransferFabriq2_Req req)
        {
            var res = new addPaletTransferFabriq2_Res();
            Run(req, Methods.MultipleTransfer_Service, "addPaletTransferFabriq2", res, () =>
            {
                var rep = new ENT013_REFRepository(user.connStr);
                // S13SKOD and S13BNUM are the two code selectors, and each row is its own header
                // with no child rows.
                res.processResult = Save(req.paletTransferList, x => x.S13SKOD, x => x.S13BNUM, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
