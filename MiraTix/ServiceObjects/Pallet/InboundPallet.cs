/*
 * Adds ENT019 pallet rows through Run and Save, throwing for any pallet that
 * PAL_ACTIVERepository.CheckPalletCount already counts. The check and the insert use separate
 * repositories built from the same user.connStr.
 */
using FenreFen.Interfaces;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using System;
using WMSServiceCore.Helpers;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Pallet
{
    /// <summary>
    /// Pallets received into the warehouse.
    /// </summary>
    public class InboundPallet : ServiceObjectBase
    {
        public class addInboundPallet_Req : Request
        {
            public List<ENT019> InboundPalletList = new List<ENT019>();
        }

        public class addInboundPallet_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addInboundPallet_Res addInboundPallet(addInboundPallet_Req req)
        {
            var res = new addInboundPallet_Res();
            Run(req, Methods.InboundPallet_Service, "addInboundPallet", res, () =>
            {
                var rep = new ENT019Repository(user.connStr);
                var palletRep = new PAL_ACTIVERepository(user.connStr);
                // S19PALN is converted with ToString for the second selector, and each row is its
                // own header with no children.
                res.processResult = Save(req.InboundPalletList, x => x.S19SKOD, x => x.S19PALN.ToString(), x => x, x => null, (x, r) =>
                {
                    // The check runs for each row before Add. A count of 1 or more for pallet 42
                    // throws "Pallet 42 is already received", and that row is not added.
                    if (palletRep.CheckPalletCount(x) > 0) throw new Exception(string.Format("Pallet {0} is already received", x.S19PALN));
                    return rep.Add(x);
                });
            });
            return res;
        }
    }
}
