/*
 * Adds the ENT003 rows of a request through the Run and Save helpers under
 * Methods.SKUBarcode_Service. Each row is written by SKUBarcodeRepository, built per call from
 * user.connStr.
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
    /// Barcodes of items.
    /// </summary>
    public class SKUBarcode : ServiceObjectBase
    {
        public class addSKUBarcode_Req : Request
        {
            public List<ENT003> ENT003_List = new List<ENT003>();
        }

        public class addSKUBarcode_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addSKUBarcode_Res addSKUBarcode(addSKUBarcode_Req req)
        {
            var res = new addSKUBarcode_Res();
            Run(req, Methods.SKUBarcode_Service, "addSKUBarcode", res, () =>
            {
                var rep = new SKUBarcodeRepository(user.connStr);
                // S03SKOD and S03BCODE are the two code selectors. Each row is its own header with
                // no child rows, and Save's list replaces processResult.
                res.processResult = Save(req.ENT003_List, x => x.S03SKOD, x => x.S03BCODE, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
