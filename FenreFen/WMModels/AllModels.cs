/*
 * Declares row classes for the tables named in each [Table] attribute. Dapper.Contrib maps their
 * properties to columns of the same name and uses the [Key] property as a database-generated key
 * for Get, Insert, Update and Delete. Every class implements IModelBase, so code typed against
 * that interface can take any of them. The ENT classes also carry DataContract and DataMember
 * attributes, so an instance read from the database can be serialized with a fixed element order
 * in the empty namespace, and [XmlIgnore] marks what XmlSerializer skips. The three DOCK classes
 * have no serialization attributes, and no class has methods.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Without [DataContract], DataContractSerializer treats this as a plain type and writes every
    /// public property, because the implicit parameterless constructor is present.
    /// </summary>
    [Table("DOCK_MASTER")]
    public class DOCK_MASTER : IModelBase
    {
        /// <summary>
        /// [Key] tells Dapper.Contrib that the database generates id: Insert leaves it out of the
        /// column list and returns the new value, and Get, Update and Delete find the row by it.
        /// </summary>
        [Key]
        public long id { get; set; }

        public string DMSKOD { get; set; }
        public string DMDOCK { get; set; }
        public string DMDEPO { get; set; }
        public string DMDESC { get; set; }
        /// <summary>
        /// byte? and decimal? let a NULL column come back as null instead of 0, so callers must
        /// handle null before using the value.
        /// </summary>
        public byte? DMTIP { get; set; }
        public byte? DMSTAT { get; set; }
        public decimal? DMCDAT { get; set; }
        public decimal? DMLDAT { get; set; }
        public string DMLUSR { get; set; }
        /// <summary>
        /// Seven numbered Start/End pairs, all nullable ints. This class neither ties a Start to
        /// its End nor checks that Start is not after End, and either member of a pair may be null
        /// on its own.
        /// </summary>
        public int? DMD1Start { get; set; }
        public int? DMD1End { get; set; }
        public int? DMD2Start { get; set; }
        public int? DMD2End { get; set; }
        public int? DMD3Start { get; set; }
        public int? DMD3End { get; set; }
        public int? DMD4Start { get; set; }
        public int? DMD4End { get; set; }
        public int? DMD5Start { get; set; }
        public int? DMD5End { get; set; }
        public int? DMD6Start { get; set; }
        public int? DMD6End { get; set; }
        public int? DMD7Start { get; set; }
        public int? DMD7End { get; set; }
    }

    /// <summary>
    /// Holds one dock_id and opr_type pair with an allow flag, both as plain nullable columns; no
    /// navigation property links it to DOCK_MASTER.
    /// </summary>
    [Table("DOCK_OTYPE")]
    public class DOCK_OTYPE : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? dock_id { get; set; }
        public byte? opr_type { get; set; }
        /// <summary>
        /// is_allowed has three states, true, false and null, so a test like == true treats a NULL
        /// column the same as false.
        /// </summary>
        public bool? is_allowed { get; set; }
        /// <summary>
        /// The cr_ and upd_ date and user pairs are ordinary writable properties, so
        /// Dapper.Contrib's Update writes whatever they hold; nothing here stamps them.
        /// </summary>
        public DateTime? cr_date { get; set; }
        public int? cr_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public int? upd_userid { get; set; }
    }

    /// <summary>
    /// Same shape as DOCK_OTYPE, except that the second column is a long? vehicle_type_id instead
    /// of a byte? opr_type.
    /// </summary>
    [Table("DOCK_VTYPE")]
    public class DOCK_VTYPE : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? dock_id { get; set; }
        public long? vehicle_type_id { get; set; }
        public bool? is_allowed { get; set; }
        public DateTime? cr_date { get; set; }
        public int? cr_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public int? upd_userid { get; set; }
    }

    /// <summary>
    /// Namespace = "" makes DataContractSerializer write elements with no XML namespace, and under
    /// [DataContract] only members marked [DataMember] are included.
    /// </summary>
    [Table("ENT000_DOC")]
    [DataContract(Namespace = "")]
    public class ENT000_DOC : IModelBase
    {
        /// <summary>
        /// The database key is hidden from both serializers, so serialized output never carries it,
        /// and an instance built by deserializing keeps S00ID at 0. Insert ignores it anyway as a
        /// [Key].
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S00ID { get; set; }

        /// <summary>
        /// DataContractSerializer writes members sorted by Order and reads them in that same
        /// sequence, so renumbering any Order changes the expected element layout.
        /// </summary>
        [DataMember(Order = 1)]
        public string S00SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S00TESN { get; set; }
        [DataMember(Order = 3)]
        public string S00URL { get; set; }
        [DataMember(Order = 4)]
        public string S00DATA { get; set; }
        [DataMember(Order = 5)]
        public string S00DOCNAME { get; set; }
        [DataMember(Order = 6)]
        public DateTime? S00ITAR { get; set; }
        [DataMember(Order = 7)]
        public DateTime? S00TMTR { get; set; }
        [DataMember(Order = 8)]
        public byte? S00STAT { get; set; }
        [DataMember(Order = 9)]
        public string S00FNAME { get; set; }
        [DataMember(Order = 10)]
        public int? S00SEQ { get; set; }
        [DataMember(Order = 11)]
        public int? S00KTIP { get; set; }
    }

    /// <summary>
    /// Reference row keyed by S01ID, which both serializers skip; the eight serialized members
    /// follow Orders 1 to 8.
    /// </summary>
    [Table("ENT001_REF")]
    [DataContract(Namespace = "")]
    public class ENT001_REF : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S01ID { get; set; }

        [DataMember(Order = 1)]
        public string S01SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S01TESL { get; set; }
        [DataMember(Order = 3)]
        public long? S01PALN { get; set; }
        [DataMember(Order = 4)]
        public string S01ITIP { get; set; }
        [DataMember(Order = 5)]
        public decimal? S01ITAR { get; set; }
        [DataMember(Order = 6)]
        public decimal? S01IZMN { get; set; }
        [DataMember(Order = 7)]
        public DateTime? S01CDAT { get; set; }
        [DataMember(Order = 8)]
        public long? ERP_ID { get; set; }
    }

    /// <summary>
    /// Shares S01SKOD, S01TESL, S01ITIP, S01ITAR, S01IZMN, S01CDAT and ERP_ID with ENT001_REF, but
    /// it holds S01KALN and three serial strings where that class has S01PALN. Its Orders therefore
    /// differ, and the two serialize to different layouts.
    /// </summary>
    [Table("ENT001_SERIAL")]
    [DataContract(Namespace = "")]
    public class ENT001_SERIAL : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        [DataMember(Order = 0)]
        public long S01ID { get; set; }

        [DataMember(Order = 1)]
        public string S01SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S01TESL { get; set; }
        [DataMember(Order = 3)]
        public string S01KALN { get; set; }
        [DataMember(Order = 4)]
        public string S01Serial1 { get; set; }
        [DataMember(Order = 5)]
        public string S01Serial2 { get; set; }
        [DataMember(Order = 6)]
        public string S01Serial3 { get; set; }
        /// <summary>
        /// A new instance starts with "0", and XmlSerializer, which runs the constructor, keeps it
        /// when the element is absent. DataContractSerializer creates objects without running
        /// initializers, so the same missing element leaves null. An insert through Dapper.Contrib
        /// writes "0" if the caller never set it.
        /// </summary>
        [DataMember(Order = 7)]
        public string S01ITIP { get; set; } = "0";
        [DataMember(Order = 8)]
        public decimal? S01ITAR { get; set; }
        [DataMember(Order = 9)]
        public decimal? S01IZMN { get; set; }
        [DataMember(Order = 10)]
        public DateTime? S01CDAT { get; set; }
        [DataMember(Order = 11)]
        public long? ERP_ID { get; set; }
    }

    /// <summary>
    /// Unlike the ENT000 and ENT001 classes, this one has no ignore attributes, so every property,
    /// the key included, takes part in both serializers.
    /// </summary>
    [Table("ENT005_PROP")]
    [DataContract(Namespace = "")]
    public class ENT005_PROP : IModelBase
    {
        [DataMember(Order = 0)]
        public decimal? S05STAT { get; set; }
        /// <summary>
        /// S05PALN and S05RPAL are plain long, so they always hold a number, 0 when never set,
        /// while the other value members can be null.
        /// </summary>
        [DataMember(Order = 1)]
        public long S05PALN { get; set; }
        [DataMember(Order = 2)]
        public decimal? S05UNO { get; set; }
        [DataMember(Order = 3)]
        public short? S05PROP { get; set; }
        /// <summary>
        /// S05VAL1, S05VAL2 and S05VAL3 hold a string, a DateTime? and a float?. The float keeps
        /// only about seven significant digits, unlike the decimal? members.
        /// </summary>
        [DataMember(Order = 4)]
        public string S05VAL1 { get; set; }
        [DataMember(Order = 5)]
        public DateTime? S05VAL2 { get; set; }
        [DataMember(Order = 6)]
        public float? S05VAL3 { get; set; }
        [DataMember(Order = 7)]
        public decimal? S05ITAR { get; set; }
        [DataMember(Order = 8)]
        public decimal? S05IZMN { get; set; }
        [DataMember(Order = 9)]
        public decimal? S05TMTR { get; set; }
        [DataMember(Order = 10)]
        public decimal? S05TMZM { get; set; }
        [DataMember(Order = 11)]
        public long S05RPAL { get; set; }
        [DataMember(Order = 12)]
        public string S05FNAME { get; set; }
        /// <summary>
        /// The key is serialized last at Order 13, yet Dapper.Contrib's Insert still omits it as a
        /// generated key, so a round-tripped S05SIRA is not what a new insert stores.
        /// </summary>
        [Key]
        [DataMember(Order = 13)]
        public long S05SIRA { get; set; }
    }

    [Table("ENT0071")]
    [DataContract(Namespace = "")]
    public class ENT0071 : IModelBase
    {
        /// <summary>
        /// S71SIRA has no [DataMember], so DataContractSerializer leaves it out. Nothing marks it
        /// [XmlIgnore], so XmlSerializer still writes it.
        /// </summary>
        [Key]
        public long S71SIRA { get; set; }
        [DataMember(Order = 0)]
        public decimal? S71STAT { get; set; }
        [DataMember(Order = 1)]
        public string S71SIRKET { get; set; }
        [DataMember(Order = 2)]
        public string S71DEPO { get; set; }
        [DataMember(Order = 3)]
        public string S71TESL { get; set; }
        [DataMember(Order = 4)]
        public string S71KALN { get; set; }
        [DataMember(Order = 5)]
        public string S71SIPN { get; set; }
        [DataMember(Order = 6)]
        public decimal? S71SYIL { get; set; }
        [DataMember(Order = 7)]
        public decimal? S71SNO { get; set; }
        [DataMember(Order = 8)]
        public int? S71SSIRA { get; set; }
        [DataMember(Order = 9)]
        public decimal? S71YUKN { get; set; }
        [DataMember(Order = 10)]
        public string S71SKU { get; set; }
        [DataMember(Order = 11)]
        public string S71LOT { get; set; }
        [DataMember(Order = 12)]
        public string S71LOT1 { get; set; }
        [DataMember(Order = 13)]
        public string S71LOT2 { get; set; }
        [DataMember(Order = 14)]
        public string S71PALN { get; set; }
        [DataMember(Order = 15)]
        public string S71RPAL { get; set; }
        [DataMember(Order = 16)]
        public decimal? S71MIKTAR { get; set; }
        [DataMember(Order = 17)]
        public decimal? S71SIMM { get; set; }
        [DataMember(Order = 18)]
        public decimal? S71TMIK { get; set; }
        [DataMember(Order = 19)]
        public string S71YTIP { get; set; }
        [DataMember(Order = 20)]
        public decimal? S71UTAR { get; set; }
        [DataMember(Order = 21)]
        public decimal? S71EXPD { get; set; }
        /// <summary>
        /// S71ISTR, S71ISZM, S71TMTR and S71TMZM are plain long and read 0 when unset, whereas the
        /// S75 and S76 members with the same suffixes are decimal?.
        /// </summary>
        [DataMember(Order = 22)]
        public long S71ISTR { get; set; }
        [DataMember(Order = 23)]
        public long S71ISZM { get; set; }
        [DataMember(Order = 24)]
        public long S71TMTR { get; set; }
        [DataMember(Order = 25)]
        public long S71TMZM { get; set; }
        [DataMember(Order = 26)]
        public string S71FNAME { get; set; }
        /// <summary>
        /// Order 28 follows 26 with no 27. Only the relative sequence counts, so S71PTIP is simply
        /// written last.
        /// </summary>
        [DataMember(Order = 28)]
        public string S71PTIP { get; set; }
    }

    /// <summary>
    /// The widest row here, with Orders 0 to 43 on every property, so all of its members, the key
    /// included, are serialized.
    /// </summary>
    [Table("ENT0075")]
    [DataContract(Namespace = "")]
    public class ENT0075 : IModelBase
    {
        [DataMember(Order = 0)]
        public byte? S75STAT { get; set; }
        [DataMember(Order = 1)]
        public string S75SIRKET { get; set; }
        [DataMember(Order = 2)]
        public decimal? S75KOLINO { get; set; }
        [DataMember(Order = 3)]
        public long? S75YUKPAL { get; set; }
        [DataMember(Order = 4)]
        public string S75SIPNO { get; set; }
        [DataMember(Order = 5)]
        public string S75DEPO { get; set; }
        [DataMember(Order = 6)]
        public string S75REFNO { get; set; }
        [DataMember(Order = 7)]
        public string S75HTIP1 { get; set; }
        [DataMember(Order = 8)]
        public string S75HTIP2 { get; set; }
        [DataMember(Order = 9)]
        public string S75KTIPI { get; set; }
        [DataMember(Order = 10)]
        public string S75SFIRM { get; set; }
        [DataMember(Order = 11)]
        public string S75TFIRM { get; set; }
        [DataMember(Order = 12)]
        public string S75BELN1 { get; set; }
        [DataMember(Order = 13)]
        public decimal? S75BELT1 { get; set; }
        [DataMember(Order = 14)]
        public string S75BELN2 { get; set; }
        [DataMember(Order = 15)]
        public decimal? S75BELT2 { get; set; }
        [DataMember(Order = 16)]
        public string S75IRSERI { get; set; }
        [DataMember(Order = 17)]
        public decimal? S75IRNO { get; set; }
        [DataMember(Order = 18)]
        public decimal? S76EXIRNO { get; set; }
        [DataMember(Order = 19)]
        public decimal? S75FSTAR { get; set; }
        [DataMember(Order = 20)]
        public string S75PLAKA { get; set; }
        /// <summary>
        /// S75AKHAC and S75AKDESI are float? while S75AKAGR is decimal?, so only the float members
        /// carry binary rounding, where 0.1 is stored as an approximation.
        /// </summary>
        [DataMember(Order = 21)]
        public float? S75AKHAC { get; set; }
        [DataMember(Order = 22)]
        public float? S75AKDESI { get; set; }
        [DataMember(Order = 23)]
        public decimal? S75AKAGR { get; set; }
        [DataMember(Order = 24)]
        public decimal? S75ISTR { get; set; }
        [DataMember(Order = 25)]
        public decimal? S75ISZM { get; set; }
        [DataMember(Order = 26)]
        public decimal? S75TMTR { get; set; }
        [DataMember(Order = 27)]
        public decimal? S75TMZM { get; set; }
        [DataMember(Order = 28)]
        public string S75FNAME { get; set; }
        /// <summary>
        /// The key sits mid-sequence at Order 29 and is serialized like any other member, while
        /// Dapper.Contrib's Insert still omits it and returns the generated value.
        /// </summary>
        [DataMember(Order = 29)]
        [Key]
        public long S75SIRA { get; set; }
        [DataMember(Order = 30)]
        public float? S75BOXHAC { get; set; }
        [DataMember(Order = 31)]
        public float? S75BOXAGR { get; set; }
        [DataMember(Order = 32)]
        public float? S75BOXDESI { get; set; }
        [DataMember(Order = 33)]
        public long? S75TMID { get; set; }
        [DataMember(Order = 34)]
        public byte? S75TMSSTAT { get; set; }
        [DataMember(Order = 35)]
        public string S75GT_IntegrationCode { get; set; }
        [DataMember(Order = 36)]
        public DateTime? S75GT_IntegrationDate { get; set; }
        /// <summary>
        /// S75GT_IntegrationStatus is int?, whereas S75STAT and S75TMSSTAT are byte?, so only it
        /// can hold values above 255, such as 300.
        /// </summary>
        [DataMember(Order = 37)]
        public int? S75GT_IntegrationStatus { get; set; }
        [DataMember(Order = 38)]
        public string S75GT_IntegrationStatusDescription { get; set; }
        [DataMember(Order = 39)]
        public string S75GT_IntegrationContent { get; set; }
        [DataMember(Order = 40)]
        public float? S75BOXEXDESI { get; set; }
        [DataMember(Order = 41)]
        public string S75EWBNO { get; set; }
        [DataMember(Order = 42)]
        public long? S75EWBID { get; set; }
        [DataMember(Order = 43)]
        public string S75SOFOR { get; set; }
    }

    /// <summary>
    /// Orders 0 to 14 cover every member except the key S76SIRA.
    /// </summary>
    [Table("ENT0076")]
    [DataContract(Namespace = "")]
    public class ENT0076 : IModelBase
    {
        [DataMember(Order = 0)]
        public byte? S76STAT { get; set; }
        [DataMember(Order = 1)]
        public string S76SIRKET { get; set; }
        [DataMember(Order = 2)]
        public decimal? S76KOLINO { get; set; }
        [DataMember(Order = 3)]
        public string S76SIPNO { get; set; }
        [DataMember(Order = 4)]
        public string S76KALEM { get; set; }
        [DataMember(Order = 5)]
        public string S76SKU { get; set; }
        [DataMember(Order = 6)]
        public string S76LOT1 { get; set; }
        [DataMember(Order = 7)]
        public string S76LOT2 { get; set; }
        [DataMember(Order = 8)]
        public string S76LOT3 { get; set; }
        [DataMember(Order = 9)]
        public decimal? S76MIKTAR { get; set; }
        [DataMember(Order = 10)]
        public decimal? S76ISTR { get; set; }
        [DataMember(Order = 11)]
        public decimal? S76ISZM { get; set; }
        [DataMember(Order = 12)]
        public decimal? S76TMTR { get; set; }
        [DataMember(Order = 13)]
        public decimal? S76TMZM { get; set; }
        [DataMember(Order = 14)]
        public string S76FNAME { get; set; }
        /// <summary>
        /// With no [DataMember], the key is absent from DataContractSerializer output.
        /// XmlSerializer still writes it because it has no [XmlIgnore].
        /// </summary>
        [Key]
        public long S76SIRA { get; set; }
    }

    /// <summary>
    /// Shares S00SKOD and S00TESN, at the same Orders 1 and 2, with ENT000_DOC, and like that class
    /// it keeps S00ID out of both serializers.
    /// </summary>
    [Table("ENT000_CustConfirm")]
    [DataContract(Namespace = "")]
    public class ENT000_CustConfirm : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S00ID { get; set; }
        [DataMember(Order = 1)]
        public string S00SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S00TESN { get; set; }
        [DataMember(Order = 3)]
        public byte? S00PROC { get; set; }
        /// <summary>
        /// S00CDAT and ERP_ID are hidden from both serializers, but without [Write(false)] or
        /// [Computed] Dapper.Contrib still writes them on Insert and Update. A deserialized
        /// instance therefore sends null for both unless the caller sets them.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? S00CDAT { get; set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public long? ERP_ID { get; set; }
    }

    [Table("ENT008")]
    [DataContract(Namespace = "")]
    public class ENT008 : IModelBase
    {
        /// <summary>
        /// Here the key leads the serialized sequence at Order 0, so S08SIRA is both the generated
        /// identity Insert omits and the first element written.
        /// </summary>
        [Key]
        [DataMember(Order = 0)]
        public long S08SIRA { get; set; }
        [DataMember(Order = 1)]
        public decimal? S08STAT { get; set; }
        [DataMember(Order = 2)]
        public string S08SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S08AKOD { get; set; }
        [DataMember(Order = 4)]
        public string S08SKUK { get; set; }
        [DataMember(Order = 5)]
        public string S08LOTN { get; set; }
        [DataMember(Order = 6)]
        public string S08LOT1 { get; set; }
        [DataMember(Order = 7)]
        public string S08LOT2 { get; set; }
        [DataMember(Order = 8)]
        public string S08MALIK { get; set; }
        [DataMember(Order = 9)]
        public string S08BNED { get; set; }
        [DataMember(Order = 10)]
        public decimal? S08MIKT { get; set; }
        [DataMember(Order = 11)]
        public decimal? S08SIM { get; set; }
        [DataMember(Order = 12)]
        public decimal? S08TMIK { get; set; }
        [DataMember(Order = 13)]
        public string S08STTU { get; set; }
        [DataMember(Order = 14)]
        public decimal? S08PALN { get; set; }
        [DataMember(Order = 15)]
        public string S08SIPN { get; set; }
        [DataMember(Order = 16)]
        public decimal? S08UTAR { get; set; }
        [DataMember(Order = 17)]
        public decimal? S08EXPD { get; set; }
        [DataMember(Order = 18)]
        public string S08UYER { get; set; }
        [DataMember(Order = 19)]
        public string S08TESIS { get; set; }
        [DataMember(Order = 20)]
        public string S08MAKN { get; set; }
        [DataMember(Order = 21)]
        public long? S08UTKN { get; set; }
        /// <summary>
        /// S08ITIP is byte? while ENT001_REF.S01ITIP is a string defaulting to "0", so moving a
        /// value between them needs a conversion that can fail on non-numeric text.
        /// </summary>
        [DataMember(Order = 22)]
        public byte? S08ITIP { get; set; }
        [DataMember(Order = 23)]
        public int? S08RED { get; set; }
        [DataMember(Order = 24)]
        public decimal? S08ITAR { get; set; }
        [DataMember(Order = 25)]
        public decimal? S08IZMN { get; set; }
        [DataMember(Order = 26)]
        public decimal? S08TMTR { get; set; }
        [DataMember(Order = 27)]
        public decimal? S08TMZM { get; set; }
        [DataMember(Order = 28)]
        public string S08FNAME { get; set; }
        [DataMember(Order = 29)]
        public string S08ONED { get; set; }
        [DataMember(Order = 30)]
        public long? S08GROUPID { get; set; }
        [DataMember(Order = 31)]
        public string S08ACK { get; set; }
    }
}
