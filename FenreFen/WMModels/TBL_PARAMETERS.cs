/*
 * Maps a row of tbl_PARAMETERS for Dapper.Contrib, keyed by the generated PR_ID. No property has
 * [DataMember], so DataContractSerializer writes none of them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// [Table] supplies the exact table name, tbl_PARAMETERS, that Dapper.Contrib writes into its
    /// SQL in place of the class name.
    /// </summary>
    [Table("tbl_PARAMETERS")]
    [DataContract(Namespace = "")]
    public class TBL_PARAMETERS : IModelBase
    {
        [Key]
        public long PR_ID { get; set; }

        public string PR_SIRKET { get; set; }

        public string PR_MALIK { get; set; }

        public string PR_DEPO { get; set; }

        public string PR_HARKOD { get; set; }

        public string PR_PARKOD { get; set; }

        public byte? PR_PARDEG { get; set; }

        public float? PR_VALUE { get; set; }

        public string PR_TEXT { get; set; }

        public string PR_SQL { get; set; }

        public System.DateTime? PR_CRDATE { get; set; }

        public System.DateTime? PR_LUDATE { get; set; }

        public string PR_LUUSER { get; set; }
    }
}
