/*
 * Maps CELL_KAPASITE rows for Dapper.Contrib; with DataContract but no DataMember marks,
 * DataContractSerializer writes none of the properties.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("CELL_KAPASITE")]
    [DataContract(Namespace = "")]
    public class CELL_KAPASITE : IModelBase
    {
        /// <summary>
        /// GSIRKD and GKAPKD are both caller-supplied and form the key together, so Update and
        /// Delete match on both, and Dapper.Contrib's single-key Get throws for this type.
        /// </summary>
        [ExplicitKey]
        public string GSIRKD { get; set; }
        [ExplicitKey]
        public decimal GKAPKD { get; set; }
        public decimal? GENI { get; set; }
        public decimal? GBOY { get; set; }
        public decimal? GYUK { get; set; }
        public decimal? GCDATE { get; set; }
        public decimal? GLUPDA { get; set; }
        public string GLUPUS { get; set; }
        public string GLYED1 { get; set; }
        public decimal? GLYED2 { get; set; }
        public string GLYED3 { get; set; }
    }
}
