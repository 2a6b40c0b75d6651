/*
 * Maps one row of the SIPDETAIL table to an object that Dapper.Contrib reads and writes and that
 * DataContractSerializer turns into XML and back. The [Table] attribute picks the table, each
 * property name binds to the column of the same name, and each [DataMember] Order fixes where that
 * property's element sits in the XML. The class holds data only, with no behaviour and no shared
 * state, and implements IModelBase so it can be passed where that interface is expected.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FenreFen.Helpers;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Namespace = "" makes DataContractSerializer write bare element names such as SDSIRK with no
    /// XML namespace. Dapper.Contrib takes the table name for its generated SQL from [Table];
    /// without it the name would be the class name with an s appended, SIPDETAILs.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("SIPDETAIL")]
    public class SIPDETAIL : IModelBase
    {
        /// <summary>
        /// Orders run 0 to 47 with no gaps. DataContractSerializer writes elements in this order
        /// and, when reading, treats an element that arrives out of sequence as unknown and skips
        /// it, so renumbering a member changes the XML that existing senders and receivers rely on.
        /// Appending a member at Order 48 leaves every existing position unchanged.
        /// </summary>
        [DataMember(Order = 0)]
        public string SDSIRK { get; set; }

        [DataMember(Order = 1)]
        public string SDSIPN { get; set; }

        [DataMember(Order = 2)]
        public string SDKALN { get; set; }

        [DataMember(Order = 3)]
        public string SDUKAL { get; set; }

        [DataMember(Order = 4)]
        public string SDFRDP { get; set; }

        [DataMember(Order = 5)]
        public string SDSTKD { get; set; }

        [DataMember(Order = 6)]
        public string SDLOTN { get; set; }

        [DataMember(Order = 7)]
        public string SDLOTN2 { get; set; }

        [DataMember(Order = 8)]
        public string SDLOTN3 { get; set; }

        /// <summary>
        /// Nullable, so a NULL column reads back as null rather than 0. The same holds for the
        /// other decimal?, int?, byte? and DateTime? members.
        /// </summary>
        [DataMember(Order = 9)]
        public decimal? SDMIKI { get; set; }

        [DataMember(Order = 10)]
        public decimal? SDMIKIS { get; set; }

        [DataMember(Order = 11)]
        public decimal? SDMIKIT { get; set; }

        [DataMember(Order = 12)]
        public decimal? SDMIKO { get; set; }

        [DataMember(Order = 13)]
        public decimal? SDMIKOS { get; set; }

        [DataMember(Order = 14)]
        public decimal? SDMIKOT { get; set; }

        [DataMember(Order = 15)]
        public decimal? SDGMIK { get; set; }

        [DataMember(Order = 16)]
        public decimal? SDKMIK { get; set; }

        [DataMember(Order = 17)]
        public DateTime? SDKTAR { get; set; }

        [DataMember(Order = 18)]
        public decimal? SDEXKMIK { get; set; }

        [DataMember(Order = 19)]
        public decimal? SDYMIK { get; set; }

        [DataMember(Order = 20)]
        public decimal? SDEMIK { get; set; }

        [DataMember(Order = 21)]
        public decimal? SDIRSM { get; set; }

        [DataMember(Order = 22)]
        public decimal? SDIPTM { get; set; }

        [DataMember(Order = 23)]
        public string SDMURU { get; set; }

        [DataMember(Order = 24)]
        public string SDSARG { get; set; }

        [DataMember(Order = 25)]
        public decimal? SDSTAR { get; set; }

        [DataMember(Order = 26)]
        public decimal? SDPRICE { get; set; }

        [DataMember(Order = 27)]
        public decimal? SDPRICE2 { get; set; }

        [DataMember(Order = 28)]
        public string SDKNED { get; set; }

        [DataMember(Order = 29)]
        public string SDBLCK { get; set; }

        [DataMember(Order = 30)]
        public decimal? SDSVYL { get; set; }

        [DataMember(Order = 31)]
        public decimal? SDSVNO { get; set; }

        [DataMember(Order = 32)]
        public int? SDSSEQ { get; set; }

        [DataMember(Order = 33)]
        public string SDBCODE { get; set; }

        [DataMember(Order = 34)]
        public DateTime? SDBDATE { get; set; }

        [DataMember(Order = 35)]
        public int? SDBPER { get; set; }

        [DataMember(Order = 36)]
        public int? SDDPER { get; set; }

        [DataMember(Order = 37)]
        public DateTime? SDDTAR { get; set; }

        /// <summary>
        /// byte? holds only 0 to 255 or null, the same range as a SQL Server tinyint column.
        /// </summary>
        [DataMember(Order = 38)]
        public byte? SDSISLE { get; set; }

        /// <summary>
        /// No member carries [Key], so Dapper.Contrib takes the property named id (any case) as the
        /// key and treats it as database-generated. Insert leaves it out of the column list and
        /// stores the new identity back here, and Get, Update and Delete match rows on it. As a
        /// non-nullable long it reads 0 until the row is inserted or loaded.
        /// </summary>
        [DataMember(Order = 39)]
        public long id { get; set; }

        [DataMember(Order = 40)]
        public string SDNOT { get; set; }

        [DataMember(Order = 41)]
        public decimal? SDOSMIK { get; set; }

        [DataMember(Order = 42)]
        public decimal? SDSTAR2 { get; set; }

        [DataMember(Order = 43)]
        public decimal? SDIADEM { get; set; }

        /// <summary>
        /// Only the name id is taken as the key by convention, so this nullable long is written
        /// like any ordinary column on Insert and Update.
        /// </summary>
        [DataMember(Order = 44)]
        public long? SIPMASTER_id { get; set; }

        [DataMember(Order = 45)]
        public DateTime? cr_date { get; set; }

        [DataMember(Order = 46)]
        public byte? trn_status { get; set; }

        [DataMember(Order = 47)]
        public decimal? SDPICKSIM { get; set; }
    }
}
