/*
 * Maps URT_FIRMASTER rows for Dapper.Contrib and opts every property into DataContractSerializer
 * through DataMember, in an empty XML namespace.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("URT_FIRMASTER")]
    [DataContract(Namespace = "")]
    public class URT_FIRMASTER : IModelBase
    {
        [DataMember]
        public string USSIRKOD { get; set; }
        /// <summary>
        /// USTYPE is a non-nullable byte, so an instance that never sets it inserts 0.
        /// </summary>
        [DataMember]
        public byte USTYPE { get; set; }
        [DataMember]
        public string USFIRKOD { get; set; }
        [DataMember]
        public string USFIRTAN { get; set; }
        [DataMember]
        public decimal? USSTATUS { get; set; }
        [DataMember]
        public decimal? USCDAT { get; set; }
        [DataMember]
        public decimal? USLDAT { get; set; }
        [DataMember]
        public string USLUSR { get; set; }

        [DataMember]
        public string USMAIL { get; set; }

        /// <summary>
        /// URT_ID is the only key and the database generates it: Insert omits it and returns the
        /// new value, and Update and Delete locate the row by it alone.
        /// </summary>
        [Key]
        [DataMember]
        public long URT_ID { get; set; }
    }

}
