/*
 * Records lot and date changes of pallets: each ENT030 row is one entity of the shared Save, and
 * is checked and passed through user exits before rep.Add.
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
    /// Lot and date changes of pallets.
    /// </summary>
    public class PalletLotDateChange : ServiceObjectBase
    {
        public class addPalletLotDateChange_Req : Request
        {
            public List<ENT030> ENT030_List = new List<ENT030>();
        }

        public class addPalletLotDateChange_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addPalletLotDateChange_Res addPalletLotDateChange(addPalletLotDateChange_Req req)
        {
            var res = new addPalletLotDateChange_Res();
            Run(req, Methods.PalletLotDateChange_Service, "addPalletLotDateChange", res, () =>
            {
                var rep = new ENT030Repository(user.connStr);
                // The company is always empty and the code is the pallet number as text, so pallet
                // 1200 is reported with EntityCode "1200".
                res.processResult = Save(req.ENT030_List, x => "", x => x.S30PALN.ToString(), x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
