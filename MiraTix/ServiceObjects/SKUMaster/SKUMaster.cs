/*
 * Adds items to the WMS database. Each SKUMasterModel is one entity of the shared Save, named by
 * its ENT004 company and code. Its barcode, unit, pallet and property rows are checked together
 * with the item row.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.SKUMaster;
using WMSServiceCore.Repositories.SKUMaster;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.SKUMaster
{
    /// <summary>
    /// Items with their barcodes, units, pallets and properties.
    /// </summary>
    public class SKUMaster : ServiceObjectBase
    {
        public class addSKUMaster_Req : Request
        {
            public List<SKUMasterModel> SKUMasterList = new List<SKUMasterModel>();
        }

        public class addSKUMaster_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addSKUMaster_Res addSKUMaster(addSKUMaster_Req req)
        {
            var res = new addSKUMaster_Res();
            Run(req, Methods.SKUMaster_Service, "addSKUMaster", res, () =>
            {
                var rep = new SKUMasterRepository(user.connStr);
                // Null child lists are skipped. A null ENT004 gives an empty company and code,
                // drops out of the checks and skips user exits. rep.Add gets the whole model.
                res.processResult = Save(req.SKUMasterList, x => x.ENT004?.S04SKOD, x => x.ENT004?.S04MKOD, x => x.ENT004,
                    x => new IEnumerable<IModelBase>[] { x.ENT003_List, x.ENT004_UNIT_List, x.ENT004PL_List, x.ENT004_PROP_List }.Where(l => l != null).SelectMany(l => l),
                    (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
