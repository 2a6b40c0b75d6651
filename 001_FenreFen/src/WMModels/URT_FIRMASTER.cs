using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Namespace "" keeps the serialized elements out of any XML namespace.
    /// </summary>
    [Table("URT_FIRMASTER")]
    [DataContract(Namespace = "")]
    public class URT_FIRMASTER : IModelBase
    {
        public string USSIRKOD { get; set; }
        public byte USTYPE { get; set; }
        public string USFIRKOD { get; set; }
        public string USFIRTAN { get; set; }
        public decimal? USSTATUS { get; set; }
        public decimal? USCDAT { get; set; }
        public decimal? USLDAT { get; set; }
        public string USLUSR { get; set; }

        public string USMAIL { get; set; }

        /// <summary>
        /// Key marks a database-generated identity. Dapper.Contrib leaves it out of the INSERT and
        /// sets it from the new row's id after Insert.
        /// </summary>
        [Key]
        public long URT_ID { get; set; }
    }

}
