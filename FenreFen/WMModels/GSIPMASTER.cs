/*
 * Maps one GSIPMASTER row for Dapper.Contrib and for DataContractSerializer with no XML namespace.
 * Every column except CSID is a data member, written in Order sequence. CSID is the identity key,
 * which the database assigns and which stays out of serialized output. Column types mix string,
 * decimal?, byte?, int?, bool? and DateTime?, so most columns may come back null.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [DataContract(Namespace = "")]
    [Table("GSIPMASTER")]
    public class GSIPMASTER : IModelBase
    {
        /// <summary>
        /// DataContractSerializer writes elements by Order and reads them in the same sequence, so
        /// incoming XML must follow it for a member to be filled. Update sets every non-key column
        /// from the object, so a partly filled instance clears the other columns.
        /// </summary>
        [DataMember(Order = 0)] public string CSSKOD { get; set; }
        [DataMember(Order = 1)] public string CSHARK { get; set; }
        [DataMember(Order = 2)] public string CSBNUM { get; set; }
        [DataMember(Order = 3)] public string CSKALN { get; set; }
        [DataMember(Order = 4)] public string CSREFKAL { get; set; }
        [DataMember(Order = 5)] public string CSAKOD { get; set; }
        [DataMember(Order = 6)] public decimal? CSSIPT { get; set; }
        [DataMember(Order = 7)] public decimal? CSTEST { get; set; }
        [DataMember(Order = 8)] public string CSSATK { get; set; }
        [DataMember(Order = 9)] public string CSSKUK { get; set; }
        [DataMember(Order = 10)] public string CSLOTN { get; set; }
        [DataMember(Order = 11)] public string CSLOTN2 { get; set; }
        [DataMember(Order = 12)] public string CSLOTN3 { get; set; }
        [DataMember(Order = 13)] public decimal? CSIMIK { get; set; }
        [DataMember(Order = 14)] public decimal? CSPMIK { get; set; }
        [DataMember(Order = 15)] public decimal? CSAMIK { get; set; }
        [DataMember(Order = 16)] public decimal? CSSIPST { get; set; }
        [DataMember(Order = 17)] public decimal? CSSIPSIM { get; set; }
        [DataMember(Order = 18)] public decimal? CSSIPMIK { get; set; }
        [DataMember(Order = 19)] public decimal? CSOSMIK { get; set; }
        [DataMember(Order = 20)] public decimal? CSCRDT { get; set; }
        [DataMember(Order = 21)] public decimal? CSCRTM { get; set; }
        [DataMember(Order = 22)] public decimal? CSLUPD { get; set; }
        [DataMember(Order = 23)] public decimal? CSLUPT { get; set; }
        [DataMember(Order = 24)] public string CSLUPU { get; set; }
        [DataMember(Order = 25)] public decimal? CSLUPP { get; set; }
        [DataMember(Order = 26)] public decimal? CSSTAT { get; set; }
        [DataMember(Order = 27)] public string CSUYER { get; set; }
        [DataMember(Order = 28)] public string CSTESS { get; set; }
        [DataMember(Order = 29)] public string CSMAKK { get; set; }
        [DataMember(Order = 30)] public string CSIRSNUM { get; set; }
        [DataMember(Order = 31)] public decimal? CSIRSTAR { get; set; }
        [DataMember(Order = 32)] public string CSIPKOD { get; set; }
        [DataMember(Order = 33)] public byte? CGINKOD { get; set; }
        [DataMember(Order = 34)] public string CMALIK { get; set; }
        [DataMember(Order = 35)] public string CSKNED { get; set; }
        [DataMember(Order = 36)] public int? CSRAFOM { get; set; }
        [DataMember(Order = 37)] public int? CSREFT { get; set; }
        [DataMember(Order = 38)] public byte? CSSISLE { get; set; }
        /// <summary>
        /// Order 39 is unused because this key is not serialized, and Order only sets relative
        /// position, so the jump to 40 changes nothing. Insert leaves it out and writes the
        /// generated id back onto the object.
        /// </summary>
        [Key, XmlIgnore, IgnoreDataMember] public long CSID { get; set; }
        [DataMember(Order = 40)] public string CSNOT1 { get; set; }
        [DataMember(Order = 41)] public string CSNOT2 { get; set; }
        /// <summary>
        /// Nullable flags have three states, so null must be handled apart from false.
        /// </summary>
        [DataMember(Order = 42)] public bool? CSISRESERVED { get; set; }
        [DataMember(Order = 43)] public bool? CS_ISPRODTREE { get; set; }
        /// <summary>
        /// Written as System.DateTime because this file has no using for System.
        /// </summary>
        [DataMember(Order = 44)] public System.DateTime? CS_ISPRODTREEDATE { get; set; }
        [DataMember(Order = 45)] public int? CS_ISPRODTREEUSER { get; set; }
        [DataMember(Order = 46)] public bool? CS_ISEXTLINE { get; set; }
        [DataMember(Order = 47)] public bool? CS_ISMAINPROD { get; set; }
        [DataMember(Order = 48)] public bool? CS_ISDISABLED { get; set; }
    }
}
