/*
 * Declares TransferSKUListSAP as a public class with no members, so it exposes no operations.
 */
using MiraTix.ServiceObjects.Lists;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using FenreFen.Helpers;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    public class TransferSKUListSAP { }
}
