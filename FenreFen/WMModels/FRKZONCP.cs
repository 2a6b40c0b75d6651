/*
 * Maps one FRKZONCP row for Dapper.Contrib, identified by four caller-supplied string keys, with
 * status, priority and audit columns.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

using System.Runtime.Serialization;
namespace FenreFen.WMModels
{
    [DataContract(Namespace = "")]
    [Table("FRKZONCP")]
    public class FRKZONCP : IModelBase
    {
        /// <summary>
        /// With four keys, Update and Delete match all of them, and Get&lt;T&gt; by a single id
        /// cannot be used.
        /// </summary>
        [ExplicitKey]
        public string FCSKOD { get; set; }
        [ExplicitKey]
        public string FCDEPO { get; set; }
        [ExplicitKey]
        public string FCZKOD { get; set; }
        [ExplicitKey]
        public string FCFKOD { get; set; }
        public decimal? FCSTAT { get; set; }
        public int? FCPRIO { get; set; }
        public decimal? FCCDAT { get; set; }
        public decimal? FCLUDT { get; set; }
        public string FCLUUS { get; set; }
    }
}
