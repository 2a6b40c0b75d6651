/*
 * Writes one ENT019_BLOKE row per call, stored through the Run and Save helpers with
 * ENT019_BLOKERepository. The row is built from a query's company code and pallet number rather
 * than sent as rows.
 */
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Extras
{
    /// <summary>
    /// Releases the blockage of a received pallet: an unblocking row goes to ENT019_BLOKE for the warehouse.
    /// </summary>
    public class ATFPaletBlokeCoz : ServiceObjectBase
    {
        public class addATFPaletBlokeCoz_Req : Request
        {
            public ATFPaletBlokeCozQuery atfPaletBlokeCozQuery = new ATFPaletBlokeCozQuery();
        }

        public class addATFPaletBlokeCoz_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addATFPaletBlokeCoz_Res addATFPaletBlokeCoz(addATFPaletBlokeCoz_Req req)
        {
            var res = new addATFPaletBlokeCoz_Res();
            Run(req, Methods.ATFPaletBlokeCoz_Service, "addATFPaletBlokeCoz", res, () =>
            {
                var rep = new ENT019_BLOKERepository(user.connStr);
                // The single row has S19STAT fixed at 0, S19SKOD and S19PALN taken from the query,
                // and S19USER taken from the request's username.
                var rows = new List<ENT019_BLOKE>() { new ENT019_BLOKE() { S19STAT = 0, S19SKOD = req.atfPaletBlokeCozQuery.CompanyCode, S19PALN = req.atfPaletBlokeCozQuery.PalletNo, S19BNED = "", S19USER = req.username } };
                // S19PALN is turned into a string with ToString for the second code selector.
                res.processResult = Save(rows, x => x.S19SKOD, x => x.S19PALN.ToString(), x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
