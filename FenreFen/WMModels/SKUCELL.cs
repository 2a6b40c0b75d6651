/*
 * Maps SKUCELL rows for Dapper.Contrib by property name. It has neither [Key] nor an id property,
 * so Dapper.Contrib's Get, Update and Delete cannot use it.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FenreFen.Helpers;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No property has [DataMember], and [DataContract] makes serialization opt-in, so
    /// DataContractSerializer writes none of these values.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("SKUCELL")]
    public class SKUCELL : IModelBase
    {
        public string SCSKOD { get; set; }
        public string SCDEPO { get; set; }
        public string SCSKU { get; set; }
        public decimal SCCTIP { get; set; }
        public decimal? SCSTAT { get; set; }
        public decimal? SCONCEL { get; set; }
        public short? SCPALA { get; set; }
    }
}
