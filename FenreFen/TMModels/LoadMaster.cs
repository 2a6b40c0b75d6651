/*
 * Maps one row of the load master table through Dapper.Contrib and is also the JSON shape of a
 * load under Newtonsoft.Json. The class holds data only: no property has logic, and every nullable
 * property stays null until a query or a deserializer fills it. Properties marked JsonIgnore are
 * still read and written by Dapper.Contrib, but they never appear in JSON output and are never
 * read from JSON input, so code must set them directly. TMSOrderModel derives from this class and
 * inherits both behaviours.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using System;

namespace FenreFen.TMModels
{
    /// <summary>
    /// No property carries [Key], so Dapper.Contrib uses its convention and takes the property
    /// named id as the key. It treats that key as generated by the database: Insert leaves id out
    /// and assigns the returned identity, and Get, Update and Delete match rows on it.
    /// </summary>
    [Table("tbl_load_master ")]
    public class LoadMaster : IModelBase
    {
        public long id { get; set; }
        public string code { get; set; }
        public long? customer_id { get; set; }
        public long? customer_project_id { get; set; }
        public long? logistic_unit_id { get; set; }
        public long? owner_logistic_unit_id { get; set; }
        public long? from_firm_id { get; set; }
        public long? to_firm_id { get; set; }
        public long? from_address_id { get; set; }
        public long? to_address_id { get; set; }
        /// <summary>
        /// status is a nullable float rather than an integer, so any comparison against
        /// whole-number codes goes through single-precision floating point.
        /// </summary>
        public float? status { get; set; }
        public long? cr_userid { get; set; }
        public DateTime? cr_date { get; set; }
        public long? upd_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public long? contract_id { get; set; }
        public long? price_list_id { get; set; }
        public DateTime? expected_delivery_time { get; set; }
        public TimeSpan? delivery_time { get; set; }
        public TimeSpan? delivery_time_end { get; set; }
        public float? billing_price { get; set; }
        public long? billing_price_currency_id { get; set; }
        public float? cost_price { get; set; }
        public long? cost_price_currency_id { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips is_delivered, is_deleted and is_trucked in both directions. A
        /// client that posts them changes nothing, and after a JSON round trip they come back null.
        /// </summary>
        [JsonIgnore]  public bool? is_delivered { get; set; }
        [JsonIgnore]  public bool? is_deleted { get; set; }
        [JsonIgnore]  public bool? is_trucked { get; set; } 
        public bool? is_cargo { get; set; }
        public bool? is_confirmed { get; set; }
        public long? rout_id { get; set; }
        public long? parent_load_id { get; set; }
        public DateTime? order_date { get; set; }
        public string   def { get; set; }
        public long? from_logistic_unit_id { get; set; }
        public long? to_logistic_unit_id { get; set; }
        public string norneno_accept_code { get; set; }
        public long? pre_order_id { get; set; }
        public string waybill_number { get; set; }
        public DateTime? waybill_date { get; set; }
        public string customer_delivery_number { get; set; }
        public long? temperature_type_id { get; set; }
        public bool? is_line_hall { get; set; }
        public int? wms_package_count { get; set; }
        public string soft_ship_no { get; set; }
        public string STT_NO { get; set; }
        public string soft_bill_number { get; set; }
        public string Shipper_Reference { get; set; }
        public string Consignee_Reference { get; set; }
        public long? movement_type_id { get; set; }
        public long? non_deliver_reason_id { get; set; }
        public DateTime? cut_off_date_sys { get; set; }
        public DateTime? estimated_delivery_date_sys { get; set; }
        public long? logistic_company_id { get; set; }
        public long? atf_accept_user_id { get; set; }
        public DateTime? atf_accept_date { get; set; }
        public long? first_load_package_id { get; set; }
        public long? end_logistic_unit_id { get; set; }
        public long? truck_id { get; set; }
        public long? group_seq { get; set; }
        public long? group_by { get; set; }
        public DateTime? group_date { get; set; }
        /// <summary>
        /// The deletion audit fields are also hidden from JSON, so a deserialized instance holds
        /// null here. Dapper.Contrib's Update writes every non-key property, so passing such an
        /// instance to Update writes those nulls back to the row.
        /// </summary>
        [JsonIgnore]  public DateTime? deleted_date { get; set; }
        [JsonIgnore]  public long? deleted_by { get; set; }
        public string email { get; set; }
        public long? integration_id { get; set; }
        public long? order_owner_firm_id { get; set; }
        public string sourcefile { get; set; }
        public long? expected_vehicle_type_master_id { get; set; }
        public long? cost_center_id { get; set; }
        public long? product_id { get; set; }
        public bool? is_domestic { get; set; }
        /// <summary>
        /// The four stage fields are hidden from JSON as well. They show the same effect: they are
        /// null after deserialization, and a later Update writes that null back.
        /// </summary>
        [JsonIgnore]  public bool? is_stage_created { get; set; }
        [JsonIgnore]  public DateTime? stage_create_date { get; set; }
        [JsonIgnore] public long? stage_created_by { get; set; }
        [JsonIgnore]  public int? stage_count { get; set; }
        public long? business_type_id { get; set; }
        public long? last_truck_id { get; set; }
        public bool? is_financial_closed { get; set; }
        public DateTime? financial_close_date { get; set; }
        public long? financial_closed_by { get; set; }
        public DateTime? preorder2order_date { get; set; }
        public long? preorder2order_by { get; set; }
        public DateTime? dlv_date { get; set; }
        public DateTime? dlv_enter_date { get; set; }
        public long? dlv_userid { get; set; }
        public DateTime? rcv_date { get; set; }
        public DateTime? rcv_enter_date { get; set; }
        public long? rcv_userid { get; set; }
        public string HAWB_No { get; set; }
        public DateTime? estimated_pickup_date_sys { get; set; }
        public string source_system { get; set; }
        public byte? epod_status { get; set; }
        /// <summary>
        /// Unlike their nullable neighbours, is_canceled and canceled_by are not nullable. A new
        /// instance holds false and 0, and JSON output always carries a value for them instead of
        /// null.
        /// </summary>
        public bool is_canceled { get; set; }
        public long canceled_by { get; set; }
        public DateTime? canceled_date { get; set; }
        public string cancel_info { get; set; }
        public DateTime? requested_pickup_date { get; set; }
        public string Incoterm { get; set; }
    }



}
