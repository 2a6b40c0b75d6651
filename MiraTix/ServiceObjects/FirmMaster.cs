/*
 * Adds FirmMasterModel entries through Run and Save. Each entry goes to FirmMasterRepository, and
 * its optional ENT002_PROP row goes to ENT002_PROPRepository. Both repositories are built from the
 * user's connection string.
 */
using FenreFen.Interfaces;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects
{
    /// <summary>
    /// Firms (customers and suppliers).
    /// </summary>
    public class FirmMaster : ServiceObjectBase
    {
        public class addFirmMaster_Req : Request
        {
            public List<FirmMasterModel> FirmMasterList = new List<FirmMasterModel>();
        }

        public class addFirmMaster_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addFirmMaster_Res addFirmMaster(addFirmMaster_Req req)
        {
            var res = new addFirmMaster_Res();
            Run(req, Methods.FirmMaster_Service, "addFirmMaster", res, () =>
            {
                var rep = new FirmMasterRepository(user.connStr);
                var propRep = new ENT002_PROPRepository(user.connStr);
                // The child array always has exactly one element, which is null when ENT002_PROP
                // is missing.
                res.processResult = Save(req.FirmMasterList, x => x.ENT002?.S02SKOD, x => x.ENT002?.S02MUSK, x => x.ENT002, x => new IModelBase[] { x.ENT002_PROP }, (x, r) =>
                {
                    // The firm's id is returned, and the property row, when present, is added only
                    // after the firm itself.
                    long id = rep.Add(x);
                    if (x.ENT002_PROP != null) propRep.Add(x.ENT002_PROP);
                    return id;
                });
            });
            return res;
        }
    }
}
