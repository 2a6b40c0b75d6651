using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    /// <summary>
    /// Company and warehouse of the counting records to list.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "CountingQuery")]
    public class CountingQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public string WarehouseCode;
    }
}
