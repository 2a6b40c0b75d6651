/*
 * Maps the WHMASTER table for Dapper.Contrib and serializes it with DataContractSerializer in an
 * empty XML namespace. CASKOD is the only key and is supplied by the caller, so Insert writes it
 * as given and Get, Update and Delete find the row by it. Every stored property has a DataMember
 * whose Order runs from 0 to 127 in declaration order, which fixes the sequence of XML elements.
 * WHID is kept out of both database writes and serialization.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("WHMASTER")]
    [DataContract(Namespace = "")]
    public class WHMASTER : IModelBase
    {
        /// <summary>
        /// Order 0 puts CASKOD first in the XML. ExplicitKey makes Dapper.Contrib include it in the
        /// INSERT column list, so it must be set before Insert, and Get&lt;WHMASTER&gt; takes its
        /// value as the id.
        /// </summary>
        [DataMember(Order = 0)]
        [ExplicitKey]
        public string CASKOD { get; set; }
        /// <summary>
        /// CADKOD is an ordinary column outside the key, and Update rewrites it like any other
        /// property.
        /// </summary>
        [DataMember(Order = 1)]
        public string CADKOD { get; set; }
        [DataMember(Order = 2)]
        public string CADTN1 { get; set; }
        [DataMember(Order = 3)]
        public string CADTN2 { get; set; }
        /// <summary>
        /// DataContractSerializer reads elements in Order sequence and leaves out-of-sequence
        /// elements unassigned. Senders must keep this order, for example CAADR1 (4) before CAADR2
        /// (5).
        /// </summary>
        [DataMember(Order = 4)]
        public string CAADR1 { get; set; }
        [DataMember(Order = 5)]
        public string CAADR2 { get; set; }
        [DataMember(Order = 6)]
        public string CAADR3 { get; set; }
        [DataMember(Order = 7)]
        public string CAILKD { get; set; }
        [DataMember(Order = 8)]
        public string CAULKD { get; set; }
        [DataMember(Order = 9)]
        public string CAPKOD { get; set; }
        /// <summary>
        /// These nullable decimals default to null. EmitDefaultValue is left true, so a null is
        /// still written as an element marked nil rather than dropped.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal? CADALN { get; set; }
        [DataMember(Order = 11)]
        public decimal? CADHAC { get; set; }
        [DataMember(Order = 12)]
        public decimal? CAAHAC { get; set; }
        /// <summary>
        /// Orders are unique here; if two members shared one Order, the serializer would place them
        /// alphabetically within it.
        /// </summary>
        [DataMember(Order = 13)]
        public decimal? CADPAL { get; set; }
        [DataMember(Order = 14)]
        public decimal? CADMIK { get; set; }
        [DataMember(Order = 15)]
        public string CADBRM { get; set; }
        [DataMember(Order = 16)]
        public decimal? CAYUZ1 { get; set; }
        [DataMember(Order = 17)]
        public decimal? CAYUZ2 { get; set; }
        [DataMember(Order = 18)]
        public decimal? CACROS { get; set; }
        [DataMember(Order = 19)]
        public decimal? CACONC { get; set; }
        /// <summary>
        /// DataMember leaves IsRequired false, so a missing CASBOL or CAGBOL element during
        /// deserialization leaves the property null instead of failing.
        /// </summary>
        [DataMember(Order = 20)]
        public string CASBOL { get; set; }

        [DataMember(Order = 21)]
        public string CAGBOL { get; set; }
        /// <summary>
        /// CALMID is the only int? column; a stored number outside the Int32 range cannot be read
        /// into it.
        /// </summary>
        [DataMember(Order = 22)]
        public int? CALMID { get; set; }
        /// <summary>
        /// CAS001 through CAS050 are all decimal?, and Order rises by one per property, so Order
        /// equals the numeric suffix plus 22: CAS001 is 23 and CAS050 is 72.
        /// </summary>
        [DataMember(Order = 23)]
        public decimal? CAS001 { get; set; }
        [DataMember(Order = 24)]
        public decimal? CAS002 { get; set; }
        [DataMember(Order = 25)]
        public decimal? CAS003 { get; set; }
        [DataMember(Order = 26)]
        public decimal? CAS004 { get; set; }
        [DataMember(Order = 27)]
        public decimal? CAS005 { get; set; }
        [DataMember(Order = 28)]
        public decimal? CAS006 { get; set; }
        [DataMember(Order = 29)]
        public decimal? CAS007 { get; set; }
        [DataMember(Order = 30)]
        public decimal? CAS008 { get; set; }
        [DataMember(Order = 31)]
        public decimal? CAS009 { get; set; }
        [DataMember(Order = 32)]
        public decimal? CAS010 { get; set; }
        [DataMember(Order = 33)]
        public decimal? CAS011 { get; set; }
        [DataMember(Order = 34)]
        public decimal? CAS012 { get; set; }
        [DataMember(Order = 35)]
        public decimal? CAS013 { get; set; }
        [DataMember(Order = 36)]
        public decimal? CAS014 { get; set; }
        [DataMember(Order = 37)]
        public decimal? CAS015 { get; set; }
        [DataMember(Order = 38)]
        public decimal? CAS016 { get; set; }
        [DataMember(Order = 39)]
        public decimal? CAS017 { get; set; }

        [DataMember(Order = 40)]
        public decimal? CAS018 { get; set; }
        [DataMember(Order = 41)]
        public decimal? CAS019 { get; set; }
        [DataMember(Order = 42)]
        public decimal? CAS020 { get; set; }
        [DataMember(Order = 43)]
        public decimal? CAS021 { get; set; }
        [DataMember(Order = 44)]
        public decimal? CAS022 { get; set; }
        [DataMember(Order = 45)]
        public decimal? CAS023 { get; set; }
        [DataMember(Order = 46)]
        public decimal? CAS024 { get; set; }
        [DataMember(Order = 47)]
        public decimal? CAS025 { get; set; }
        [DataMember(Order = 48)]
        public decimal? CAS026 { get; set; }
        [DataMember(Order = 49)]
        public decimal? CAS027 { get; set; }
        [DataMember(Order = 50)]
        public decimal? CAS028 { get; set; }
        [DataMember(Order = 51)]
        public decimal? CAS029 { get; set; }
        [DataMember(Order = 52)]
        public decimal? CAS030 { get; set; }
        [DataMember(Order = 53)]
        public decimal? CAS031 { get; set; }
        [DataMember(Order = 54)]
        public decimal? CAS032 { get; set; }
        [DataMember(Order = 55)]
        public decimal? CAS033 { get; set; }
        [DataMember(Order = 56)]
        public decimal? CAS034 { get; set; }
        [DataMember(Order = 57)]
        public decimal? CAS035 { get; set; }
        [DataMember(Order = 58)]
        public decimal? CAS036 { get; set; }
        [DataMember(Order = 59)]
        public decimal? CAS037 { get; set; }
        [DataMember(Order = 60)]
        public decimal? CAS038 { get; set; }
        [DataMember(Order = 61)]
        public decimal? CAS039 { get; set; }
        [DataMember(Order = 62)]
        public decimal? CAS040 { get; set; }
        [DataMember(Order = 63)]
        public decimal? CAS041 { get; set; }
        [DataMember(Order = 64)]
        public decimal? CAS042 { get; set; }
        [DataMember(Order = 65)]
        public decimal? CAS043 { get; set; }
        [DataMember(Order = 66)]
        public decimal? CAS044 { get; set; }
        [DataMember(Order = 67)]
        public decimal? CAS045 { get; set; }

        [DataMember(Order = 68)]
        public decimal? CAS046 { get; set; }
        [DataMember(Order = 69)]
        public decimal? CAS047 { get; set; }
        [DataMember(Order = 70)]
        public decimal? CAS048 { get; set; }
        [DataMember(Order = 71)]
        public decimal? CAS049 { get; set; }
        [DataMember(Order = 72)]
        public decimal? CAS050 { get; set; }
        /// <summary>
        /// CAS051 and CAS053 are strings among the numbered decimals, so their columns and XML
        /// content are text, while CAS052 between them stays decimal?.
        /// </summary>
        [DataMember(Order = 73)]
        public string CAS051 { get; set; }
        [DataMember(Order = 74)]
        public decimal? CAS052 { get; set; }
        [DataMember(Order = 75)]
        public string CAS053 { get; set; }
        /// <summary>
        /// CAS054 to CAS081 are decimal? again and still follow Order = suffix + 22; CAS081, for
        /// example, is 103.
        /// </summary>
        [DataMember(Order = 76)]
        public decimal? CAS054 { get; set; }
        [DataMember(Order = 77)]
        public decimal? CAS055 { get; set; }
        [DataMember(Order = 78)]
        public decimal? CAS056 { get; set; }
        [DataMember(Order = 79)]
        public decimal? CAS057 { get; set; }

        [DataMember(Order = 80)]
        public decimal? CAS058 { get; set; }
        [DataMember(Order = 81)]
        public decimal? CAS059 { get; set; }
        [DataMember(Order = 82)]
        public decimal? CAS060 { get; set; }
        [DataMember(Order = 83)]
        public decimal? CAS061 { get; set; }
        [DataMember(Order = 84)]
        public decimal? CAS062 { get; set; }
        [DataMember(Order = 85)]
        public decimal? CAS063 { get; set; }

        [DataMember(Order = 86)]
        public decimal? CAS064 { get; set; }
        [DataMember(Order = 87)]
        public decimal? CAS065 { get; set; }
        [DataMember(Order = 88)]
        public decimal? CAS066 { get; set; }
        [DataMember(Order = 89)]
        public decimal? CAS067 { get; set; }
        [DataMember(Order = 90)]
        public decimal? CAS068 { get; set; }
        [DataMember(Order = 91)]
        public decimal? CAS069 { get; set; }

        [DataMember(Order = 92)]
        public decimal? CAS070 { get; set; }
        [DataMember(Order = 93)]
        public decimal? CAS071 { get; set; }
        [DataMember(Order = 94)]
        public decimal? CAS072 { get; set; }
        [DataMember(Order = 95)]
        public decimal? CAS073 { get; set; }
        [DataMember(Order = 96)]
        public decimal? CAS074 { get; set; }
        [DataMember(Order = 97)]
        public decimal? CAS075 { get; set; }

        [DataMember(Order = 98)]
        public decimal? CAS076 { get; set; }
        [DataMember(Order = 99)]
        public decimal? CAS077 { get; set; }
        [DataMember(Order = 100)]
        public decimal? CAS078 { get; set; }
        [DataMember(Order = 101)]
        public decimal? CAS079 { get; set; }
        [DataMember(Order = 102)]
        public decimal? CAS080 { get; set; }
        [DataMember(Order = 103)]
        public decimal? CAS081 { get; set; }

        /// <summary>
        /// From CAS082 to CAS099 the type narrows to byte?, which holds only 0 to 255 or null; a
        /// larger stored number cannot be read into these properties.
        /// </summary>
        [DataMember(Order = 104)]
        public byte? CAS082 { get; set; }
        [DataMember(Order = 105)]
        public byte? CAS083 { get; set; }
        [DataMember(Order = 106)]
        public byte? CAS084 { get; set; }
        [DataMember(Order = 107)]
        public byte? CAS085 { get; set; }
        [DataMember(Order = 108)]
        public byte? CAS086 { get; set; }
        [DataMember(Order = 109)]
        public byte? CAS087 { get; set; }

        [DataMember(Order = 110)]
        public byte? CAS088 { get; set; }
        [DataMember(Order = 111)]
        public byte? CAS089 { get; set; }
        [DataMember(Order = 112)]
        public byte? CAS090 { get; set; }
        [DataMember(Order = 113)]
        public byte? CAS091 { get; set; }
        [DataMember(Order = 114)]
        public byte? CAS092 { get; set; }
        [DataMember(Order = 115)]
        public byte? CAS093 { get; set; }

        [DataMember(Order = 116)]
        public byte? CAS094 { get; set; }
        [DataMember(Order = 117)]
        public byte? CAS095 { get; set; }
        [DataMember(Order = 118)]
        public byte? CAS096 { get; set; }
        [DataMember(Order = 119)]
        public byte? CAS097 { get; set; }
        [DataMember(Order = 120)]
        public byte? CAS098 { get; set; }
        /// <summary>
        /// CAS099 ends the numbered block at Order 121 (99 + 22). A member placed between existing
        /// ones needs an unused Order or a renumbering of everything after it, because the numbers
        /// set element sequence.
        /// </summary>
        [DataMember(Order = 121)]
        public byte? CAS099 { get; set; }
        /// <summary>
        /// CACDAT, CALUPD and CALUPU take Orders 122 to 124, right after the numbered block.
        /// </summary>
        [DataMember(Order = 122)]
        public decimal? CACDAT { get; set; }
        [DataMember(Order = 123)]
        public decimal? CALUPD { get; set; }
        [DataMember(Order = 124)]
        public string CALUPU { get; set; }
        /// <summary>
        /// CALNG and CALTD are single-precision float?, which keeps about seven significant digits,
        /// so 12.3456789 is held as about 12.345679.
        /// </summary>
        [DataMember(Order = 125)]
        public float? CALNG { get; set; }
        [DataMember(Order = 126)]
        public float? CALTD { get; set; }
        /// <summary>
        /// CAFKOD, at Order 127, is the last serialized member; a DataMember added after it needs
        /// 128 or more to stay at the end.
        /// </summary>
        [DataMember(Order = 127)]
        public string CAFKOD { get; set; }

        /// <summary>
        /// Computed keeps WHID out of the Insert and Update column lists, and IgnoreDataMember
        /// keeps it out of the XML.
        /// </summary>
        [Computed]
        [IgnoreDataMember]
        public int WHID { get; }

        
    }
}
