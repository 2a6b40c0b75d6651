/*
 * Adds InboundPalletFullModel entries through Run and Save. Each ENT019 pallet row goes to
 * ENT019Repository. Its serial and property lists are then bulk-added by ENT019_SERIRepository and
 * ENT019_PROPRepository, and all three repositories are built from user.connStr.
 */
using FenreFen.Interfaces;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Pallet
{
    /// <summary>
    /// Pallets received with their serials and properties.
    /// </summary>
    public class InboundPalletFull : ServiceObjectBase
    {
        public class addInboundPalletFull_Req : Request
        {
            public List<InboundPalletFullModel> InboundPalletFullList = new List<InboundPalletFullModel>();
        }

        public class addInboundPalletFull_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addInboundPalletFull_Res addInboundPalletFull(addInboundPalletFull_Req req)
        {
            var res = new addInboundPalletFull_Res();
            Run(req, Methods.InboundPalletFull_Service, "addInboundPalletFull", res, () =>
            {
                var rep = new ENT019Repository(user.connStr);
                var serialRep = new ENT019_SERIRepository(user.connStr);
                var propRep = new ENT019_PROPRepository(user.connStr);
                // When ENT019 is null, ?. skips the whole S19PALN.ToString() chain, so the
                // selector yields null rather than throwing. The children are the serials and then
                // the properties, with null lists left out.
                res.processResult = Save(req.InboundPalletFullList, x => x.ENT019?.S19SKOD, x => x.ENT019?.S19PALN.ToString(), x => x.ENT019,
                    x => new IEnumerable<IModelBase>[] { x.ENT019Serial_List, x.ENT019Prop_List }.Where(l => l != null).SelectMany(l => l),
                    (x, r) =>
                    {
                        // The pallet's id is returned. The bulk adds run only after the pallet
                        // itself, and only for lists that are not null.
                        long id = rep.Add(x.ENT019);
                        if (x.ENT019Serial_List != null) serialRep.AddBulk(x.ENT019Serial_List);
                        if (x.ENT019Prop_List != null) propRep.AddBulk(x.ENT019Prop_List);
                        return id;
                    });
            });
            return res;
        }
    }
}
