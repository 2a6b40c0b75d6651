/*
 * Maps one ENTKKONTROL row for Dapper.Contrib and DataContractSerializer. EB_SIRKET to EB_USER are
 * written in Order 1 to 12 with no XML namespace, and EB_ID stays out of serialized output.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace FenreFen.WMModels
{
    [DataContract(Namespace = "")]
    [Table("ENTKKONTROL")]
    public class ENTKKONTROL : IModelBase
    {
        /// <summary>
        /// Identity key: Insert omits it and writes the generated id back, and Update and Delete
        /// match on it alone.
        /// </summary>
        [Key, XmlIgnore, IgnoreDataMember] public long EB_ID { get; set; }
        [DataMember(Order = 1)] public string EB_SIRKET { get; set; }
        [DataMember(Order = 2)] public string EB_DEPO { get; set; }
        [DataMember(Order = 3)] public string EB_SKU { get; set; }
        [DataMember(Order = 4)] public string EB_LOT { get; set; }
        [DataMember(Order = 5)] public string EB_LOT2 { get; set; }
        [DataMember(Order = 6)] public string EB_LOT3 { get; set; }
        [DataMember(Order = 7)] public string EB_BELNO { get; set; }
        [DataMember(Order = 8)] public byte? EB_BTIP { get; set; }
        [DataMember(Order = 9)] public string EB_BLOKEKOD { get; set; }
        [DataMember(Order = 10)] public long? EB_PALETNO { get; set; }
        [DataMember(Order = 11)] public decimal? EB_CRDATE { get; set; }
        [DataMember(Order = 12)] public string EB_USER { get; set; }
    }
}
