/*
 * Adds ReservationOrderModel entries through Run and Save. Each ENT203 header is added by
 * ENT203Repository, and its ENT204_List is bulk-added by ENT204Repository. Both repositories come
 * from the user's connection string.
 */
using FenreFen.Interfaces;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Reservation
{
    /// <summary>
    /// Reservation orders: header and lines.
    /// </summary>
    public class ReservationOrder : ServiceObjectBase
    {
        public class addReservationOrder_Req : Request
        {
            public List<ReservationOrderModel> ReservationOrderList = new List<ReservationOrderModel>();
        }

        public class addReservationOrder_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addReservationOrder_Res addReservationOrder(addReservationOrder_Req req)
        {
            var res = new addReservationOrder_Res();
            Run(req, Methods.ReservationOrder_Service, "addReservationOrder", res, () =>
            {
                var rep = new ENT203Repository(user.connStr);
                var lineRep = new ENT204Repository(user.connStr);
                // ENT203?. lets a model without a header pass the selectors with null codes, and
                // ENT204_List doubles as Save's child rows.
                res.processResult = Save(req.ReservationOrderList, x => x.ENT203?.S203SKOD, x => x.ENT203?.S203SIPN, x => x.ENT203, x => x.ENT204_List, (x, r) =>
                {
                    // The header id is returned, and the lines go in afterwards, only when
                    // ENT204_List is not null.
                    long id = rep.Add(x.ENT203);
                    if (x.ENT204_List != null) lineRep.AddBulk(x.ENT204_List);
                    return id;
                });
            });
            return res;
        }
    }
}
