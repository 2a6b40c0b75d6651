/*
 * One view row as an ordered list of named column values, empty on a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "ViewRow")]
    public class ViewRowModel
    {
        [DataMember(Order = 0)]
        public List<ViewColumnModel> Columns = new List<ViewColumnModel>();
    }
}
