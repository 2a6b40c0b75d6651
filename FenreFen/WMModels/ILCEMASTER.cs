/*
 * Maps rows of ILCEMASTER for Dapper.Contrib, keyed on the caller-supplied ICM_RTKOD, and
 * serializes every column as a namespace-free XML data contract in Order 0 to 7.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ILCEMASTER")]
    [DataContract(Namespace = "")]
    public class ILCEMASTER : IModelBase
    {
        [DataMember(Order = 0)]
        public string ICM_ULKKOD { get; set; }
        [DataMember(Order = 1)]
        public string ICM_ILKOD { get; set; }
        [DataMember(Order = 2)]
        public string ICM_ILCKOD { get; set; }
        [DataMember(Order = 3)]
        public string ICM_DESC { get; set; }
        /// <summary>
        /// ExplicitKey makes Insert write ICM_RTKOD exactly as given and makes Get, Update and
        /// Delete match rows on it.
        /// </summary>
        [ExplicitKey]
        [DataMember(Order = 4)]
        public string ICM_RTKOD { get; set; }
        [DataMember(Order = 5)]
        public decimal? ICM_CDATE { get; set; }
        [DataMember(Order = 6)]
        public decimal? ICM_LUDATE { get; set; }
        [DataMember(Order = 7)]
        public string ICM_LUUSER { get; set; }
    }
}
