using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    /// <summary>
    /// Company and warehouse of the active tracking records to list.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "ITSActiveQuery")]
    public class ITSActiveQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public string WarehouseCode;
    }
}
