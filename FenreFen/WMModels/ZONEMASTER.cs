/*
 * Maps a row of ZONEMASTER for Dapper.Contrib, keyed by ZSRKOD, ZDPKOD and ZZONE together.
 * DataMember has no Order here, so DataContractSerializer writes the elements alphabetically by
 * name.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ZONEMASTER")]
    [DataContract(Namespace = "")]
    public class ZONEMASTER : IModelBase
    {
        /// <summary>
        /// Insert writes all three [ExplicitKey] values, and all three go into the WHERE clause of
        /// Update and Delete. Get accepts only a single key, so it throws for this type.
        /// </summary>
        [ExplicitKey]
        [DataMember]
        public string ZSRKOD { get; set; }

        [ExplicitKey]
        [DataMember]
        public string ZDPKOD { get; set; }

        [ExplicitKey]
        [DataMember]
        public int ZZONE { get; set; }

        [DataMember]
        public string ZTANIM { get; set; }

        [DataMember]
        public decimal? ZSIRA1 { get; set; }

        [DataMember]
        public decimal? ZSIRA2 { get; set; }

        [DataMember]
        public decimal? ZCRDAT { get; set; }

        [DataMember]
        public decimal? ZLUPDT { get; set; }

        [DataMember]
        public string ZLUPUS { get; set; }
    }
}
