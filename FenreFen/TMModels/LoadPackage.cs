/*
 * Defines two row classes, one for the packages of a load and one for the items inside a package.
 * Each maps to its own table through Dapper.Contrib and is shaped for both XML and JSON output.
 * Both classes carry [DataContract], so DataContractSerializer and Newtonsoft.Json include only
 * members marked [DataMember] and write them in the given Order. [XmlIgnore] covers XmlSerializer.
 * LoadPackage keeps its id key out of every serialized form. A package read back from XML or JSON
 * therefore has id 0 and points to its load only through load_id.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_load_package")]
    [DataContract(Namespace = "")]
    public class LoadPackage : IModelBase
    {
        /// <summary>
        /// [Key] makes Dapper.Contrib treat id as generated by the database: Insert omits it and
        /// assigns the returned identity. XmlIgnore and IgnoreDataMember keep id out of serialized
        /// output, so callers cannot rely on id surviving a round trip.
        /// </summary>
        [Key][XmlIgnore] [IgnoreDataMember]
        public long id { get; set; }
        /// <summary>
        /// The Order values run from 1 to 45 without gaps. They fix the element order in
        /// DataContract XML and the property order in Newtonsoft.Json output. Giving a new member
        /// the next number leaves the position of every existing member unchanged.
        /// </summary>
        [DataMember(Order = 1)]
        public long? load_id { get; set; }
        [DataMember(Order = 2)]
        public string barcode { get; set; }
        /// <summary>
        /// kg through lade_meter are single-precision floats, which hold about seven significant
        /// digits. Large values, or values summed across many packages, lose precision.
        /// </summary>
        [DataMember(Order = 3)]
        public float? kg { get; set; }
        [DataMember(Order = 4)]
        public float? desi { get; set; }
        [DataMember(Order = 5)]
        public float? volume { get; set; }
        [DataMember(Order = 6)]
        public float? height { get; set; }
        [DataMember(Order = 7)]
        public float? width { get; set; }
        [DataMember(Order = 8)]
        public float? length { get; set; }
        [DataMember(Order = 9)]
        public float? lade_meter { get; set; }
        [DataMember(Order = 10)]
        public long? temperature_type_id { get; set; }
        [DataMember(Order = 11)]
        public long? unit_type_id { get; set; }
        [DataMember(Order = 12)]
        public bool? is_trucked { get; set; }
        [DataMember(Order = 13)]
        public long? trucked_by { get; set; }
        [DataMember(Order = 14)]
        public DateTime? trucked_date { get; set; }
        [DataMember(Order = 15)]
        public long? location_state { get; set; }
        [DataMember(Order = 16)]
        public long? location_id { get; set; }
        [DataMember(Order = 17)]
        public string location_address_code { get; set; }
        [DataMember(Order = 18)]
        public long? pallet_id { get; set; }
        [DataMember(Order = 19)]
        public DateTime? pallet_date { get; set; }
        [DataMember(Order = 20)]
        public long? palleted_by { get; set; }
        [DataMember(Order = 21)]
        public long? price_unit_type { get; set; }
        [DataMember(Order = 22)]
        public float? price_weight { get; set; }
        [DataMember(Order = 23)]
        public string def { get; set; }
        [DataMember(Order = 24)]
        public long? cr_userid { get; set; }
        [DataMember(Order = 25)]
        public DateTime? cr_date { get; set; }
        [DataMember(Order = 26)]
        public long? upd_userid { get; set; }
        [DataMember(Order = 27)]
        public DateTime? upd_date { get; set; }
        [DataMember(Order = 28)]
        public long? outer_package_id { get; set; }
        [DataMember(Order = 29)]
        public bool? ent_delivered_state { get; set; }
        [DataMember(Order = 30)]
        public float? real_temperature { get; set; }
        [DataMember(Order = 31)]
        public string STT_NO { get; set; }
        [DataMember(Order = 32)]
        public string wms_barcode { get; set; }
        [DataMember(Order = 33)]
        public long? delivery_status { get; set; }
        [DataMember(Order = 34)]
        public string delivered_to { get; set; }
        [DataMember(Order = 35)]
        public string delivered_by { get; set; }
        [DataMember(Order = 36)]
        public DateTime? delivery_date { get; set; }
        [DataMember(Order = 37)]
        public long? nondelivery_reason { get; set; }
        [DataMember(Order = 38)]
        public DateTime? nondelivery_date { get; set; }
        [DataMember(Order = 39)]
        public long? latedelivery_reason { get; set; }
        [DataMember(Order = 40)]
        public string delivery_note { get; set; }
        [DataMember(Order = 41)]
        public bool? is_stack { get; set; }
        [DataMember(Order = 42)]
        public long? product_group_id { get; set; }
        [DataMember(Order = 43)]
        public long? hazardus_substance_id { get; set; }
        [DataMember(Order = 44)]
        public long? instock_truck_id { get; set; }
        [DataMember(Order = 45)]
        public long? instock_lc_id { get; set; }
        
    }

    /// <summary>
    /// One item inside a package, linked to its package by load_package_id. Its non-key members
    /// carry their own DataMember Order sequence, running from 1 to 35.
    /// </summary>
    [Table("tbl_load_package_item")]
    [DataContract(Namespace = "")]
    public class LoadPackageItem : IModelBase
    {
        [Key][XmlIgnore] [IgnoreDataMember]  [DataMember(Order = 0)] public long id { get; set; }
        [DataMember(Order = 1)] public long? load_package_id { get; set; }
        [DataMember(Order = 2)] public string code { get; set; }
        [DataMember(Order = 3)] public string name { get; set; }
        [DataMember(Order = 4)] public string serial { get; set; }
        [DataMember(Order = 5)] public string lot1 { get; set; }
        [DataMember(Order = 6)] public string lot2 { get; set; }
        [DataMember(Order = 7)] public string lot3 { get; set; }
        /// <summary>
        /// qty and qty2 are decimal rather than float, unlike the measures of LoadPackage, so
        /// quantities keep exact decimal values. Each is followed by a unit string, uom1 and uom2.
        /// </summary>
        [DataMember(Order = 8)] public decimal? qty { get; set; }
        [DataMember(Order = 9)] public string uom1 { get; set; }
        [DataMember(Order = 10)] public decimal? qty2 { get; set; }
        [DataMember(Order = 11)] public string uom2 { get; set; }
        /// <summary>
        /// external_field1 to external_field20 are twenty free-text columns whose meaning this
        /// class does not fix. Their Order values, 12 to 31, keep them in numeric sequence in
        /// serialized output.
        /// </summary>
        [DataMember(Order = 12)] public string external_field1 { get; set; }
        [DataMember(Order = 13)] public string external_field2 { get; set; }
        [DataMember(Order = 14)] public string external_field3 { get; set; }
        [DataMember(Order = 15)] public string external_field4 { get; set; }
        [DataMember(Order = 16)] public string external_field5 { get; set; }
        [DataMember(Order = 17)] public string external_field6 { get; set; }
        [DataMember(Order = 18)] public string external_field7 { get; set; }
        [DataMember(Order = 19)] public string external_field8 { get; set; }
        [DataMember(Order = 20)] public string external_field9 { get; set; }
        [DataMember(Order = 21)] public string external_field10 { get; set; }
        [DataMember(Order = 22)] public string external_field11 { get; set; }
        [DataMember(Order = 23)] public string external_field12 { get; set; }
        [DataMember(Order = 24)] public string external_field13 { get; set; }
        [DataMember(Order = 25)] public string external_field14 { get; set; }
        [DataMember(Order = 26)] public string external_field15 { get; set; }
        [DataMember(Order = 27)] public string external_field16 { get; set; }
        [DataMember(Order = 28)] public string external_field17 { get; set; }
        [DataMember(Order = 29)] public string external_field18 { get; set; }
        [DataMember(Order = 30)] public string external_field19 { get; set; }
        [DataMember(Order = 31)] public string external_field20 { get; set; }
        /// <summary>
        /// The audit fields take the last Order values, 32 to 35, so they follow all item data in
        /// XML and JSON output.
        /// </summary>
        [DataMember(Order = 32)] public DateTime? cr_date { get; set; }
        [DataMember(Order = 33)] public long? cr_userid { get; set; }
        [DataMember(Order = 34)] public DateTime? upd_date { get; set; }
        [DataMember(Order = 35)] public long? upd_userid { get; set; }
    }

}
