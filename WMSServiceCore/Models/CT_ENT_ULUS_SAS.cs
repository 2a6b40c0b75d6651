/*
 * Dapper.Contrib entity for the CT_ENT_ULUS_SAS table that also serializes as a data contract. The
 * id key is kept out of XML and contract output, and the constructor stamps both dates.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WMSServiceCore.Models
{
    [Table("CT_ENT_ULUS_SAS")]
    [DataContract(Namespace = "")]
    public class CT_ENT_ULUS_SAS : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib treats [Key] as database-generated, so Insert leaves id out and the
        /// database assigns it.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public Int64 id { get; set; }

        [DataMember(Order = 1)]
        public byte? CT_STATU { get; set; }
        [DataMember(Order = 2)]
        public string CT_SIRKET { get; set; }
        [DataMember(Order = 3)]
        public string CT_ORDERNO { get; set; }
        [DataMember(Order = 4)]
        public Int64? CT_KOLINO { get; set; }
        [DataMember(Order = 5)]
        public string CT_SASNO { get; set; }
        [DataMember(Order = 6)]
        public DateTime? CT_CRDATE { get; set; }
        [DataMember(Order = 7)]
        public DateTime? CT_UPDDATE { get; set; }

        /// <summary>
        /// DataContractSerializer does not run constructors, so deserialized instances keep only
        /// the dates present in the payload.
        /// </summary>
        public CT_ENT_ULUS_SAS() {
            CT_CRDATE = DateTime.Now;
            CT_UPDDATE = DateTime.Now;
        }
    }

}
