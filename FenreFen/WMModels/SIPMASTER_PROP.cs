/*
 * Maps a row of SIPMASTER_PROP for Dapper.Contrib and DataContractSerializer, which writes the
 * elements in DataMember order from 0 with no XML namespace.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No property has [Key] or [ExplicitKey] and none is named Id. Dapper.Contrib can Insert these
    /// rows, but its Get, Update and Delete need a key and throw for this type.
    /// </summary>
    [Table("SIPMASTER_PROP")]
    [DataContract(Namespace = "")]
    public class SIPMASTER_PROP : IModelBase
    {
        [DataMember(Order = 0)]
        public string SPSKOD { get; set; }

        [DataMember(Order = 1)]
        public string SPSIPN { get; set; }

        [DataMember(Order = 2)]
        public decimal SPPROP { get; set; }

        [DataMember(Order = 3)]
        public string SPVAL1 { get; set; }

        [DataMember(Order = 4)]
        public float? SPVAL2 { get; set; }

        [DataMember(Order = 5)]
        public decimal? SPVAL3 { get; set; }

        [DataMember(Order = 6)]
        public System.DateTime? SPCDAT { get; set; }

        [DataMember(Order = 7)]
        public System.DateTime? SPLDAT { get; set; }

        [DataMember(Order = 8)]
        public string SPUSER { get; set; }
    }
}
