/*
 * Maps the TAS_ADRES_KISIT table for Dapper.Contrib and marks it as a data contract.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// [DataContract] makes DataContractSerializer opt-in, so it writes only members that carry
    /// [DataMember].
    /// </summary>
    [Table("TAS_ADRES_KISIT")]
    [DataContract(Namespace = "")]
    public class TAS_ADRES_KISIT : IModelBase
    {
        /// <summary>
        /// The caller must set all four keys, including the int TKGTIP, before an insert, and
        /// Update and Delete match on them together.
        /// </summary>
        [ExplicitKey]
        public string TKSKOD { get; set; }
        [ExplicitKey]
        public string TKDEPO { get; set; }
        [ExplicitKey]
        public string TKFKOD { get; set; }
        [ExplicitKey]
        public int TKGTIP { get; set; }
        public byte? TKSTAT { get; set; }
        public DateTime? TKCDATE { get; set; }
        public DateTime? TKUDATE { get; set; }
        public string TKUSER { get; set; }
    }
}
