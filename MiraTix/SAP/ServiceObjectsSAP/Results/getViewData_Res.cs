/*
 * Result returning a view's name, a long row count and its rows as ViewRowModel items, written in
 * that order after the ResultSAP members. ViewData starts empty when built in code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getViewData_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public string ViewName;
        [DataMember(Order = 4)]
        public long ViewRowCount;
        [DataMember(Order = 5)]
        public List<ViewRowModel> ViewData = new List<ViewRowModel>();
    }
}
