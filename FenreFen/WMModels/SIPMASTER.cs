/*
 * Maps one row of the SIPMASTER table for Dapper.Contrib persistence and DataContractSerializer
 * exchange. Property names bind to columns, and [DataMember] Order fixes element positions from 0
 * to 114. The class carries data only and keeps no state between calls, so properties can be set
 * and read in any order before the object is saved or serialized.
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
    /// No property carries [Write(false)] or [Computed], so Dapper.Contrib puts every public
    /// property except the key into its INSERT and UPDATE statements. Each property name must
    /// therefore exist as a column in SIPMASTER, and adding a property without a matching column
    /// makes those calls fail at run time.
    /// </summary>
    [DataContract(Namespace = "")]
    [Table("SIPMASTER")]
    public class SIPMASTER : IModelBase
    {
        /// <summary>
        /// Orders are unique and contiguous from 0. DataContractSerializer reads elements in Order
        /// sequence and skips any that arrive out of place, so existing XML stays readable only if
        /// later members take Order 115 and above rather than being slotted between existing
        /// numbers.
        /// </summary>
        [DataMember(Order = 0)]
        public string SMSIRK { get; set; }
        [DataMember(Order = 1)]
        public string SMSIPN { get; set; }
        [DataMember(Order = 2)]
        public string SMSIPY { get; set; }
        [DataMember(Order = 3)]
        public string SMSORG { get; set; }
        [DataMember(Order = 4)]
        public string SMDAGK { get; set; }
        [DataMember(Order = 5)]
        public string SMCHKD { get; set; }
        [DataMember(Order = 6)]
        public string SMHARK { get; set; }
        [DataMember(Order = 7)]
        public string SMBAYK { get; set; }
        [DataMember(Order = 8)]
        public string SMTESB { get; set; }
        [DataMember(Order = 9)]
        public string SMNAKK { get; set; }
        [DataMember(Order = 10)]
        public string SMBADR { get; set; }
        [DataMember(Order = 11)]
        public string SMSIPT { get; set; }
        [DataMember(Order = 12)]
        public string SMTEST { get; set; }
        [DataMember(Order = 13)]
        public string SMTESZ { get; set; }
        [DataMember(Order = 14)]
        public string SMMSIP { get; set; }
        /// <summary>
        /// decimal? keeps exact base-10 values and allows NULL, so nothing is rounded through
        /// binary floating point when it is read or written.
        /// </summary>
        [DataMember(Order = 15)]
        public decimal? SMRKNT { get; set; }
        [DataMember(Order = 16)]
        public decimal? SMSTIP { get; set; }
        [DataMember(Order = 17)]
        public string SMTESS { get; set; }
        [DataMember(Order = 18)]
        public string SMTELN { get; set; }
        [DataMember(Order = 19)]
        public string SMSIPA { get; set; }
        [DataMember(Order = 20)]
        public string SMSIPS { get; set; }
        [DataMember(Order = 21)]
        public string SMARC1 { get; set; }
        [DataMember(Order = 22)]
        public string SMARC2 { get; set; }
        [DataMember(Order = 23)]
        public string SMNOTB { get; set; }
        [DataMember(Order = 24)]
        public string SMINT1 { get; set; }
        [DataMember(Order = 25)]
        public string SMINT2 { get; set; }
        [DataMember(Order = 26)]
        public decimal? SMYUKN { get; set; }
        [DataMember(Order = 27)]
        public decimal? SMKOLI { get; set; }
        [DataMember(Order = 28)]
        public decimal? SMCRDT { get; set; }
        [DataMember(Order = 29)]
        public decimal? SMCRTM { get; set; }
        [DataMember(Order = 30)]
        public decimal? SMLUPD { get; set; }
        [DataMember(Order = 31)]
        public decimal? SMLUPT { get; set; }
        [DataMember(Order = 32)]
        public string SMLUPU { get; set; }
        [DataMember(Order = 33)]
        public decimal? SMSPST { get; set; }
        [DataMember(Order = 34)]
        public string SMMALK { get; set; }
        [DataMember(Order = 35)]
        public decimal? SMKALS { get; set; }
        [DataMember(Order = 36)]
        public string SMSIST { get; set; }
        /// <summary>
        /// long? keeps the full 64-bit range and allows NULL; SMEMID below follows the same
        /// pattern.
        /// </summary>
        [DataMember(Order = 37)]
        public long? SMTMID { get; set; }
        [DataMember(Order = 38)]
        public long? SMEMID { get; set; }
        [DataMember(Order = 39)]
        public string SMTDEP { get; set; }
        [DataMember(Order = 40)]
        public int? SMATFN { get; set; }
        [DataMember(Order = 41)]
        public int? SMTTIN { get; set; }
        [DataMember(Order = 42)]
        public string SMPLK { get; set; }
        /// <summary>
        /// byte? limits the value to 0 to 255 or null; the other byte? members such as SMIADE and
        /// SMDLVSTAT share this range.
        /// </summary>
        [DataMember(Order = 43)]
        public byte? SMORIGIN { get; set; }
        [DataMember(Order = 44)]
        public byte? SMIADE { get; set; }
        [DataMember(Order = 45)]
        public DateTime? SMIDATE { get; set; }
        [DataMember(Order = 46)]
        public int? SMIPER { get; set; }
        [DataMember(Order = 47)]
        public int? SMPRIO { get; set; }
        [DataMember(Order = 48)]
        public byte? SMDMAIL { get; set; }
        [DataMember(Order = 49)]
        public int? SMALLOAD { get; set; }
        [DataMember(Order = 50)]
        public byte? SMMONY { get; set; }
        [DataMember(Order = 51)]
        public DateTime? SMMONT { get; set; }
        [DataMember(Order = 52)]
        public byte? SMIMONY { get; set; }
        [DataMember(Order = 53)]
        public DateTime? SMIMONT { get; set; }
        [DataMember(Order = 54)]
        public byte? SMISTAT { get; set; }
        [DataMember(Order = 55)]
        public DateTime? SMISTAT_Date { get; set; }
        [DataMember(Order = 56)]
        public int? SMISTAT_UserID { get; set; }
        /// <summary>
        /// bool? has three states, true, false and null, so a caller testing it must treat null
        /// separately from false. The same applies to SMEWAYSTAT, SM_ISCANCEL and the other bool?
        /// members.
        /// </summary>
        [DataMember(Order = 57)]
        public bool? SMTMS { get; set; }
        [DataMember(Order = 58)]
        public DateTime? SMTMSDATE { get; set; }
        [DataMember(Order = 59)]
        public bool? SMEWAYSTAT { get; set; }
        [DataMember(Order = 60)]
        public DateTime? SMEWAYDATE { get; set; }
        /// <summary>
        /// No member carries [Key], so Dapper.Contrib picks this property up as the key by its name
        /// convention. Insert omits it from the INSERT, returns the generated identity and writes
        /// it back here, and Get, Update and Delete match rows on it. Its place at Order 61 affects
        /// only where its element appears in the XML, not how it works as a key.
        /// </summary>
        [DataMember(Order = 61)]
        public long id { get; set; }
        [DataMember(Order = 62)]
        public long? SMEXIRSNO { get; set; }
        [DataMember(Order = 63)]
        public string SMSEFERNO { get; set; }
        [DataMember(Order = 64)]
        public int? SMLCOUNT { get; set; }
        [DataMember(Order = 65)]
        public string SMPLK2 { get; set; }
        [DataMember(Order = 66)]
        public byte? SMDLVSTAT { get; set; }
        [DataMember(Order = 67)]
        public DateTime? SMDLVDATE { get; set; }
        /// <summary>
        /// cr_date and trn_status have the same names and types as the members at Orders 45 and 46
        /// of the SIPDETAIL model.
        /// </summary>
        [DataMember(Order = 68)]
        public DateTime? cr_date { get; set; }
        [DataMember(Order = 69)]
        public byte? trn_status { get; set; }
        [DataMember(Order = 70)]
        public bool? is_ent_2_virtual_vw { get; set; }
        [DataMember(Order = 71)]
        public long? DLVTIMEID { get; set; }
        [DataMember(Order = 72)]
        public int? SMPDLVDATE { get; set; }
        [DataMember(Order = 73)]
        public bool? SM_ISCANCEL { get; set; }
        [DataMember(Order = 74)]
        public DateTime? SM_CANCELDATE { get; set; }
        [DataMember(Order = 75)]
        public string SM_IPTKOD { get; set; }
        [DataMember(Order = 76)]
        public string SMCARGO { get; set; }
        [DataMember(Order = 77)]
        public string SM_ENTSIRKET { get; set; }
        [DataMember(Order = 78)]
        public string SM_ENTDEPO { get; set; }
        [DataMember(Order = 79)]
        public string SMSASNO { get; set; }
        [DataMember(Order = 80)]
        public int? SM_CDSTAT { get; set; }
        [DataMember(Order = 81)]
        public bool? SM_isecomm { get; set; }
        /// <summary>
        /// Orders 82 to 102 and 105 to 107 share the SM_ec_ prefix, and every one of them is
        /// nullable. Any subset can be left unset, and Dapper writes each null as a database NULL.
        /// </summary>
        [DataMember(Order = 82)]
        public string SM_ec_firmtitle { get; set; }
        [DataMember(Order = 83)]
        public string SM_ec_countycode { get; set; }
        [DataMember(Order = 84)]
        public string SM_ec_citycode { get; set; }
        [DataMember(Order = 85)]
        public string SM_ec_county { get; set; }
        [DataMember(Order = 86)]
        public string SM_ec_province { get; set; }
        [DataMember(Order = 87)]
        public string SM_ec_zipcode { get; set; }
        [DataMember(Order = 88)]
        public string SM_ec_tel1 { get; set; }
        [DataMember(Order = 89)]
        public string SM_ec_tel2 { get; set; }
        [DataMember(Order = 90)]
        public string SM_ec_email { get; set; }
        [DataMember(Order = 91)]
        public string SM_ec_platform { get; set; }
        [DataMember(Order = 92)]
        public byte? SM_ec_ispayatdoor { get; set; }
        [DataMember(Order = 93)]
        public decimal? SM_ec_price { get; set; }
        [DataMember(Order = 94)]
        public string SM_ec_servicetype { get; set; }
        [DataMember(Order = 95)]
        public string SM_ec_deliverytype { get; set; }
        [DataMember(Order = 96)]
        public string SM_ec_paymenttype { get; set; }
        [DataMember(Order = 97)]
        public bool? SM_ec_issingleorder { get; set; }
        [DataMember(Order = 98)]
        public DateTime? SM_ec_cargodlvtime { get; set; }
        [DataMember(Order = 99)]
        public string SM_ec_taxoffice { get; set; }
        [DataMember(Order = 100)]
        public string SM_ec_taxnumber { get; set; }
        [DataMember(Order = 101)]
        public string SM_ec_cargolabel { get; set; }
        [DataMember(Order = 102)]
        public string SM_ec_cargourl { get; set; }
        [DataMember(Order = 103)]
        public bool? SMDLVISDOC { get; set; }
        [DataMember(Order = 104)]
        public int? SM_is_CD { get; set; }
        /// <summary>
        /// This is a separate property and column from SM_ec_paymenttype at Order 96, since the
        /// underscore makes the names differ. Dapper binds each to its own column, and setting one
        /// does not change the other. SM_ec_cargodlvtime2 and SM_ec_cargodlvtime are likewise
        /// separate.
        /// </summary>
        [DataMember(Order = 105)]
        public string SM_ec_payment_type { get; set; }
        [DataMember(Order = 106)]
        public DateTime? SM_ec_cargodlvtime2 { get; set; }
        [DataMember(Order = 107)]
        public string SM_ec_note { get; set; }
        [DataMember(Order = 108)]
        public string SM_ExPlaka { get; set; }
        [DataMember(Order = 109)]
        public string SM_ExIdentificationNo { get; set; }
        [DataMember(Order = 110)]
        public string SM_ExDriver { get; set; }
        [DataMember(Order = 111)]
        public string SM_ExCarrier { get; set; }
        [DataMember(Order = 112)]
        public string SM_ExSealNo { get; set; }
        [DataMember(Order = 113)]
        public string SM_ExContID { get; set; }
        /// <summary>
        /// float? is System.Single, a binary single-precision value, unlike the decimal? members. A
        /// value such as 0.1 is held only approximately, and about seven significant digits survive
        /// a round trip.
        /// </summary>
        [DataMember(Order = 114)]
        public float? SM_ExTotalkg { get; set; }
        }
}
