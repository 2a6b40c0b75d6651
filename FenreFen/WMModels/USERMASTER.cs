/*
 * Maps a row of USERMASTER for Dapper.Contrib and for XML output through DataContractSerializer or
 * XmlSerializer. The CUID key is generated by the database and kept out of both serialized forms,
 * so a deserialized object carries CUID 0. CUID must be set on such an object before Update or
 * Delete, which match rows by it. The other 25 properties are written in DataMember order 1 to 25
 * with no XML namespace.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("USERMASTER")]
    [DataContract(Namespace = "")]
    public class USERMASTER : IModelBase
    {
        /// <summary>
        /// Because CUID is a [Key], Insert omits it and leaves its value to the database, even
        /// though the type is decimal rather than an integer.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [Key]
        public decimal CUID { get; set; }

        [DataMember(Order = 1)]
        public string CUSER { get; set; }

        [DataMember(Order = 2)]
        public string CUSERS { get; set; }

        [DataMember(Order = 3)]
        public string CUSERD { get; set; }

        [DataMember(Order = 4)]
        public string CDILI { get; set; }

        [DataMember(Order = 5)]
        public string CACIKL { get; set; }

        [DataMember(Order = 6)]
        public string CASIFR { get; set; }

        [DataMember(Order = 7)]
        public byte? CAUTIP { get; set; }

        [DataMember(Order = 8)]
        public bool? CPRESET { get; set; }

        [DataMember(Order = 9)]
        public decimal? CAPERS { get; set; }

        [DataMember(Order = 10)]
        public string CACATG { get; set; }

        [DataMember(Order = 11)]
        public decimal? CCRDAT { get; set; }

        [DataMember(Order = 12)]
        public decimal? CLUDAT { get; set; }

        [DataMember(Order = 13)]
        public string CLUUSR { get; set; }

        [DataMember(Order = 14)]
        public string CWINUSER { get; set; }

        [DataMember(Order = 15)]
        public System.DateTime? CDISDATE { get; set; }

        [DataMember(Order = 16)]
        public string CIKSIC { get; set; }

        [DataMember(Order = 17)]
        public byte? CISADMIN { get; set; }

        [DataMember(Order = 18)]
        public decimal? CYED1 { get; set; }

        [DataMember(Order = 19)]
        public string CYED2 { get; set; }

        [DataMember(Order = 20)]
        public string CYED3 { get; set; }

        [DataMember(Order = 21)]
        public string CUSERIKS { get; set; }

        [DataMember(Order = 22)]
        public bool? CUISLOCK { get; set; }

        [DataMember(Order = 23)]
        public System.DateTime? LASTLOGIN { get; set; }

        [DataMember(Order = 24)]
        public string CTEMA { get; set; }

        [DataMember(Order = 25)]
        public string CUSEROPTIONS { get; set; }
    }
}
