/*
 * Maps one row of ENT0077, whose S77ID is generated by the database. No property is Computed, so
 * Dapper.Contrib writes every other property on Insert and Update, S06TESL included. XmlSerializer
 * skips S77ID and S06TESL because both carry XmlIgnore.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT0077")]
    [DataContract(Namespace = "")]
    public class ENT0077 : Interfaces.IModelBase
    {
        /// <summary>
        /// Insert omits this identity column and writes the generated value back into it. Update
        /// and Delete find the row by it.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [XmlIgnore]
        [DataMember(Order = 0)]
        public long S77ID { get; set; }

        [DataMember(Order = 1)]
        public byte? S77STAT { get; set; }

        [DataMember(Order = 2)]
        public string S77SKOD { get; set; }

        [DataMember(Order = 3)]
        public string S77DEPO { get; set; }

        [DataMember(Order = 4)]
        public decimal? S77KOLINO { get; set; }

        [DataMember(Order = 5)]
        public string S77SSCC { get; set; }

        [DataMember(Order = 6)]
        public decimal? S77AGR { get; set; }

        [DataMember(Order = 7)]
        public decimal? S77HAC { get; set; }

        /// <summary>
        /// S77DESI and S77EXDESI are float? and keep about seven significant digits, while S77AGR
        /// and S77HAC are decimal?.
        /// </summary>
        [DataMember(Order = 8)]
        public float? S77DESI { get; set; }

        [DataMember(Order = 9)]
        public int? S77AMBSAY { get; set; }

        [DataMember(Order = 10)]
        public string S77BARCODE { get; set; }

        [DataMember(Order = 11)]
        public string S77LABEL2 { get; set; }

        [DataMember(Order = 12)]
        public string S77KTIPI { get; set; }

        [DataMember(Order = 13)]
        public decimal? S77ITAR { get; set; }

        [DataMember(Order = 14)]
        public decimal? S77IZMN { get; set; }

        [DataMember(Order = 15)]
        public decimal? S77TMTR { get; set; }

        [DataMember(Order = 16)]
        public decimal? S77TMZM { get; set; }

        [DataMember(Order = 17)]
        public string S77FNAME { get; set; }

        [DataMember(Order = 18)]
        public long? S77TMID { get; set; }

        [DataMember(Order = 19)]
        public float? S77EXDESI { get; set; }

        /// <summary>
        /// With no Computed or Write(false) attribute, this property is still mapped to an S06TESL
        /// column of ENT0077 on Insert and Update, although neither serializer emits it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string S06TESL { get; set; }
    }
}
