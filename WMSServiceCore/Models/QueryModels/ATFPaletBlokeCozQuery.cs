using System.Runtime.Serialization;

namespace WMSServiceCore.Models.QueryModels
{
    /// <summary>
    /// The pallet of a company whose blockage is to be released.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "ATFPaletBlokeCozQuery")]
    public class ATFPaletBlokeCozQuery
    {
        [DataMember(Order = 0)]
        public string CompanyCode;
        [DataMember(Order = 1)]
        public long PalletNo;
    }
}
