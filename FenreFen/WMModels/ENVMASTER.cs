using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Row of ENVMASTER; every column is a data member, including the id, which carries the key
    /// attribute.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("ENVMASTER")]
    public class ENVMASTER : IModelBase
    {
        /// <summary>
        /// Without a Key or ExplicitKey attribute, Dapper.Contrib treats a property named id (any
        /// case) as the identity key; EMID does not match, so it is marked with Key explicitly.
        /// </summary>
        [Key]
        [DataMember(Order = 0)] public long EMID { get; set; }
        [DataMember(Order = 1)] public decimal? EMFISN { get; set; }
        [DataMember(Order = 2)] public decimal? EMSAYT { get; set; }
        [DataMember(Order = 3)] public string EMSKOD { get; set; }
        [DataMember(Order = 4)] public string EMDEPO { get; set; }
        [DataMember(Order = 5)] public string EMSYER { get; set; }
        [DataMember(Order = 6)] public string EMSKU { get; set; }
        [DataMember(Order = 7)] public string EMLOTN { get; set; }
        [DataMember(Order = 8)] public string EMLOTN2 { get; set; }
        [DataMember(Order = 9)] public string EMLOTN3 { get; set; }
        [DataMember(Order = 10)] public string EMBLKOD { get; set; }
        [DataMember(Order = 11)] public decimal? EMSTAT { get; set; }
        [DataMember(Order = 12)] public decimal? EMMIKS { get; set; }
        [DataMember(Order = 13)] public decimal? EMSIM { get; set; }
        [DataMember(Order = 14)] public decimal? EMMIKT { get; set; }
        [DataMember(Order = 15)] public decimal? EMTOPS { get; set; }
        [DataMember(Order = 16)] public decimal? EMBMIK { get; set; }
        [DataMember(Order = 17)] public decimal? EMKMIK { get; set; }
        [DataMember(Order = 18)] public decimal? EMUTAR { get; set; }
        [DataMember(Order = 19)] public decimal? EMSKT { get; set; }
        /// <summary>
        /// Dates and times are kept as separate decimals rather than DateTime, so they are compared
        /// and sorted as plain numbers.
        /// </summary>
        [DataMember(Order = 20)] public decimal? EMCDAT { get; set; }
        [DataMember(Order = 21)] public decimal? EMCTIM { get; set; }
        [DataMember(Order = 22)] public string EMCUSR { get; set; }
        [DataMember(Order = 23)] public decimal? EMUPDT { get; set; }
        [DataMember(Order = 24)] public decimal? EMUPTM { get; set; }
        [DataMember(Order = 25)] public string EMEXTNO { get; set; }
        [DataMember(Order = 26)] public string EMREASON { get; set; }
    }
}
