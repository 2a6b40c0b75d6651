/*
 * Plain data models that Dapper.Contrib maps to database tables and that .NET serializers turn
 * into XML or JSON. Each class names its table with [Table], and Dapper.Contrib maps each public
 * property to a column of the same name. Most classes also carry [DataContract] with an empty
 * namespace, so DataContractSerializer emits unqualified elements, and explicit DataMember Order
 * values fix the element sequence. There are no methods, so there is no shared state and no
 * required call order; every rule lives in the attributes.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
	/// <summary>
	/// Dapper.Contrib Update writes every non-key property, so a property left null here sets its
	/// column to NULL rather than keeping the stored value.
	/// </summary>
	[Table("tbl_customer_master")]
	[DataContract(Namespace = "")]
	public class CustomerMaster : Interfaces.IModelBase
	{
		/// <summary>
		/// [Key] marks a database-generated identity: Dapper.Contrib leaves it out of INSERT,
		/// assigns the generated value back after Insert, and uses it in the WHERE clause of Update
		/// and Delete. XmlIgnore and JsonIgnore hide it from XmlSerializer and Json.NET output.
		/// </summary>
		[Key]
		[XmlIgnore()]
		[IgnoreDataMember]
		[DataMember(Order = 0)]
		[Newtonsoft.Json.JsonIgnore]
		public long id { get; set; }
		/// <summary>
		/// The Order values run from 1 upward without gaps, and DataContractSerializer writes
		/// elements in that order, so inserting a member in the middle shifts every later element.
		/// </summary>
		[DataMember(Order = 1)]
		public Nullable<long> client_id { get; set; }
		[DataMember(Order = 2)]
		public string code { get; set; }
		[DataMember(Order = 3)]
		public string def { get; set; }
		[DataMember(Order = 4)]
		public string def2 { get; set; }
		[DataMember(Order = 5)]
		public Nullable<long> parent_company_id { get; set; }
		[DataMember(Order = 6)]
		public string short_name { get; set; }
		[DataMember(Order = 7)]
		public string tax_office { get; set; }
		[DataMember(Order = 8)]
		public string tax_no { get; set; }
		[DataMember(Order = 9)]
		public string adress1 { get; set; }
		[DataMember(Order = 10)]
		public string adress2 { get; set; }
		[DataMember(Order = 11)]
		public string adress3 { get; set; }
		[DataMember(Order = 12)]
		public string postcode { get; set; }
		[DataMember(Order = 13)]
		public string email { get; set; }
		[DataMember(Order = 14)]
		public string phone1 { get; set; }
		[DataMember(Order = 15)]
		public string phone2 { get; set; }
		[DataMember(Order = 16)]
		public string phone3 { get; set; }
		[DataMember(Order = 17)]
		public string fax { get; set; }
		[DataMember(Order = 18)]
		public string language { get; set; }
		/// <summary>
		/// The creation and update audit pairs are plain columns that nothing in this class fills
		/// in, so callers must set them before Insert or Update.
		/// </summary>
		[DataMember(Order = 19)]
		public Nullable<System.DateTime> cr_date { get; set; }
		[DataMember(Order = 20)]
		public Nullable<long> cr_userid { get; set; }
		[DataMember(Order = 21)]
		public Nullable<System.DateTime> upd_date { get; set; }
		[DataMember(Order = 22)]
		public Nullable<long> upd_userid { get; set; }
		/// <summary>
		/// Deletion is recorded by flag, date and user id rather than by removing the row, so a
		/// Dapper.Contrib Get still returns a row whose is_deleted is true.
		/// </summary>
		[DataMember(Order = 23)]
		public Nullable<bool> is_deleted { get; set; }
		[DataMember(Order = 24)]
		public Nullable<System.DateTime> deleted_date { get; set; }
		[DataMember(Order = 25)]
		public Nullable<long> deleted_by { get; set; }
		[DataMember(Order = 26)]
		public string barcode_report_file { get; set; }
		[DataMember(Order = 27)]
		public Nullable<long> customer_type { get; set; }
		[DataMember(Order = 28)]
		public string department { get; set; }
		[DataMember(Order = 29)]
		public string direction { get; set; }
		[DataMember(Order = 30)]
		public Nullable<bool> is_not_cc { get; set; }
		[DataMember(Order = 31)]
		public Nullable<bool> is_not_lh { get; set; }
		[DataMember(Order = 32)]
		public Nullable<bool> is_not_cd { get; set; }
		[DataMember(Order = 33)]
		public Nullable<long> country_id { get; set; }
		[DataMember(Order = 34)]
		public Nullable<long> city_id { get; set; }
		[DataMember(Order = 35)]
		public Nullable<long> county_id { get; set; }
		[DataMember(Order = 36)]
		public Nullable<long> district_id { get; set; }
		[DataMember(Order = 37)]
		public string accounting_current_code { get; set; }
		[DataMember(Order = 38)]
		public string vendor_accounting_code { get; set; }
		[DataMember(Order = 39)]
		public string supplier_current_code { get; set; }
		[DataMember(Order = 40)]
		public string supplier_accounting_code { get; set; }
		/// <summary>
		/// credit_limit and credit_risk use decimal, so amounts are stored exactly, while
		/// credit_currency_id refers to the currency they are counted in.
		/// </summary>
		[DataMember(Order = 41)]
		public Nullable<decimal> credit_limit { get; set; }
		[DataMember(Order = 42)]
		public Nullable<decimal> credit_risk { get; set; }
		[DataMember(Order = 43)]
		public Nullable<long> credit_currency_id { get; set; }
		[DataMember(Order = 44)]
		public Nullable<System.DateTime> credit_update_date { get; set; }
		[DataMember(Order = 45)]
		public Nullable<bool> is_supplier { get; set; }
		[DataMember(Order = 46)]
		public Nullable<bool> is_transfer { get; set; }
		[DataMember(Order = 47)]
		public Nullable<int> due_day { get; set; }
		[DataMember(Order = 48)]
		public string trading_partner { get; set; }
		[DataMember(Order = 49)]
		public string int_company_id { get; set; }
		[DataMember(Order = 50)]
		public string def3 { get; set; }
		[DataMember(Order = 51)]
		public Nullable<long> default_lm_id { get; set; }
	}

	/// <summary>
	/// Same mapping pattern as CustomerMaster, with ten members numbered 0 to 9.
	/// </summary>
	[Table("tbl_event_log")]
	[DataContract(Namespace = "")]
	public class EventLog : Interfaces.IModelBase
	{
		/// <summary>
		/// The key is generated by the database, and XmlIgnore keeps it out of XmlSerializer
		/// output; unlike CustomerMaster, no JsonIgnore is applied.
		/// </summary>
		[Key]
		[XmlIgnore()]
		[IgnoreDataMember]
		[DataMember(Order = 0)]
		public long id { get; set; }
		[DataMember(Order = 1)]
		public Nullable<long> load_master_id { get; set; }
		[DataMember(Order = 2)]
		public Nullable<int> event_type { get; set; }
		[DataMember(Order = 3)]
		public Nullable<int> status { get; set; }
		[DataMember(Order = 4)]
		public Nullable<bool> is_canceled { get; set; }
		[DataMember(Order = 5)]
		public Nullable<System.DateTime> cr_date { get; set; }
		[DataMember(Order = 6)]
		public Nullable<System.DateTime> upd_date { get; set; }
		[DataMember(Order = 7)]
		public Nullable<long> load_stage_id { get; set; }
		[DataMember(Order = 8)]
		public Nullable<long> truck_id { get; set; }
		[DataMember(Order = 9)]
		public Nullable<long> lc_id { get; set; }
	}

	/// <summary>
	/// None of the properties carries [DataMember], and under [DataContract] DataContractSerializer
	/// serializes only marked members, so this class adds no elements to data-contract output.
	/// Dapper.Contrib still maps every property to a column.
	/// </summary>
	[Table("tbl_firm_address_link")]
	[DataContract(Namespace = "")]

	public class FirmAddressLink : Interfaces.IModelBase
	{
		/// <summary>
		/// Identity key, left out of INSERT and filled in after Insert returns.
		/// </summary>
		[Key]
		[XmlIgnore()]
		[IgnoreDataMember]
		public long id { get; set; }

		/// <summary>
		/// The row links firm_id to address_id, so one firm can have several addresses through
		/// several rows. Deleting a link sets the soft-delete fields below rather than removing the
		/// row.
		/// </summary>
		public Nullable<long> firm_id { get; set; }

		public Nullable<long> address_id { get; set; }

		public Nullable<bool> is_deleted { get; set; }

		public Nullable<System.DateTime> deleted_date { get; set; }

		public Nullable<long> deleted_by { get; set; }
	}

	/// <summary>
	/// FirmMaster repeats most CustomerMaster columns, with the location ids placed earlier in the
	/// order and customer_id linking a firm to a customer row.
	/// </summary>
	[Table("tbl_firm_master")]
	[DataContract(Namespace = "")]
	public class FirmMaster : Interfaces.IModelBase
	{
		/// <summary>
		/// id has no [DataMember] and is marked [IgnoreDataMember], so data-contract output starts
		/// at Order 1 with client_id.
		/// </summary>
		[Key]
		[XmlIgnore()]
		[IgnoreDataMember]
		public long id { get; set; }

		/// <summary>
		/// Renumbering these Order values changes the XML element sequence, which the order of the
		/// property declarations does not control.
		/// </summary>
		[DataMember(Order = 1)]
		public Nullable<long> client_id { get; set; }

		[DataMember(Order = 2)]
		public string code { get; set; }

		[DataMember(Order = 3)]
		public string def { get; set; }

		[DataMember(Order = 4)]
		public string def2 { get; set; }

		[DataMember(Order = 5)]
		public Nullable<long> parent_company_id { get; set; }

		[DataMember(Order = 6)]
		public string short_name { get; set; }

		[DataMember(Order = 7)]
		public string tax_office { get; set; }

		[DataMember(Order = 8)]
		public string tax_no { get; set; }

		[DataMember(Order = 9)]
		public string adress1 { get; set; }

		[DataMember(Order = 10)]
		public string adress2 { get; set; }

		[DataMember(Order = 11)]
		public string adress3 { get; set; }

		[DataMember(Order = 12)]
		public Nullable<long> country_id { get; set; }

		[DataMember(Order = 13)]
		public Nullable<long> city_id { get; set; }

		[DataMember(Order = 14)]
		public Nullable<long> county_id { get; set; }

		[DataMember(Order = 15)]
		public Nullable<long> district_id { get; set; }

		[DataMember(Order = 16)]
		public string phone1 { get; set; }

		[DataMember(Order = 17)]
		public string phone2 { get; set; }

		[DataMember(Order = 18)]
		public string phone3 { get; set; }

		[DataMember(Order = 19)]
		public string fax { get; set; }

		[DataMember(Order = 20)]
		public string email { get; set; }

		[DataMember(Order = 21)]
		public string language { get; set; }

		[DataMember(Order = 22)]
		public Nullable<System.DateTime> cr_date { get; set; }

		[DataMember(Order = 23)]
		public Nullable<long> cr_userid { get; set; }

		[DataMember(Order = 24)]
		public Nullable<System.DateTime> upd_date { get; set; }

		[DataMember(Order = 25)]
		public Nullable<long> upd_userid { get; set; }

		[DataMember(Order = 26)]
		public Nullable<bool> is_deleted { get; set; }

		[DataMember(Order = 27)]
		public Nullable<System.DateTime> deleted_date { get; set; }

		[DataMember(Order = 28)]
		public Nullable<long> deleted_by { get; set; }

		[DataMember(Order = 29)]
		public Nullable<bool> is_cargo { get; set; }

		[DataMember(Order = 30)]
		public Nullable<long> customer_id { get; set; }

		[DataMember(Order = 31)]
		public Nullable<long> zip_code_id { get; set; }
	}

	/// <summary>
	/// This class does not implement Interfaces.IModelBase, and no property carries [DataMember],
	/// so data-contract serialization emits no members for it.
	/// </summary>
	[Table("tbl_general_reasons")]
	[DataContract(Namespace = "")]
	public class GeneralReasonModel
	{
		/// <summary>
		/// Identity key handled by Dapper.Contrib: it is left out of INSERT and filled in after
		/// Insert.
		/// </summary>
		[Key]
		public long id { get; set; }
		/// <summary>
		/// Every column here is a non-nullable value type, so a new instance writes 0, false or
		/// DateTime.MinValue instead of NULL for any field left unset.
		/// </summary>
		public long client_id { get; set; }
		public long reason_code { get; set; }
		public string def { get; set; }
		public DateTime cr_date { get; set; }
		public long cr_userid { get; set; }
		public DateTime upd_date { get; set; }
		public long upd_userid { get; set; }
		/// <summary>
		/// The soft-delete trio is non-nullable here, so a row that is not deleted still carries a
		/// deleted_date and a deleted_by value.
		/// </summary>
		public bool is_deleted { get; set; }
		public DateTime deleted_date { get; set; }
		public long deleted_by { get; set; }
		public long reason_type { get; set; }
		public string code { get; set; }
	}

	/// <summary>
	/// InvoiceDetail has no [Key] attribute; Dapper.Contrib then treats the property named id,
	/// matched without regard to case, as the generated key.
	/// </summary>
	[Table("tbl_invoice_detail")]
	[DataContract(Namespace = "")]
	public class InvoiceDetail : Interfaces.IModelBase
	{
		/// <summary>
		/// Order 0 places id first in data-contract output, and nothing here hides it from XML or
		/// JSON serializers.
		/// </summary>
		[DataMember(Order = 0)]
		public long id { get; set; }
		/// <summary>
		/// master_id points to the parent InvoiceMaster row, so several detail lines share one
		/// master.
		/// </summary>
		[DataMember(Order = 1)]
		public Nullable<long> master_id { get; set; }
		[DataMember(Order = 2)]
		public Nullable<long> invoice_line_id { get; set; }
		[DataMember(Order = 3)]
		public string line_number { get; set; }
		/// <summary>
		/// qty and discount_rate are single-precision floats, so a value such as 0.1 is stored only
		/// approximately, unlike the decimal price fields around them.
		/// </summary>
		[DataMember(Order = 4)]
		public Nullable<float> qty { get; set; }
		[DataMember(Order = 5)]
		public string uom { get; set; }
		[DataMember(Order = 6)]
		public string def { get; set; }
		[DataMember(Order = 7)]
		public Nullable<decimal> gross_price { get; set; }
		/// <summary>
		/// The stored rate, discount, net, tax and last prices are independent columns; this class
		/// does not derive any of them from the others.
		/// </summary>
		[DataMember(Order = 8)]
		public Nullable<float> discount_rate { get; set; }
		[DataMember(Order = 9)]
		public Nullable<decimal> discount_price { get; set; }
		[DataMember(Order = 10)]
		public Nullable<decimal> net_price { get; set; }
		[DataMember(Order = 11)]
		public Nullable<decimal> tax_rate { get; set; }
		[DataMember(Order = 12)]
		public Nullable<decimal> tax_gross_price { get; set; }
		[DataMember(Order = 13)]
		public Nullable<decimal> tax_last_price { get; set; }
		[DataMember(Order = 14)]
		public Nullable<decimal> last_price { get; set; }
		[DataMember(Order = 15)]
		public Nullable<System.DateTime> cr_date { get; set; }
		[DataMember(Order = 16)]
		public Nullable<long> cr_userid { get; set; }
		[DataMember(Order = 17)]
		public Nullable<System.DateTime> upd_date { get; set; }
		[DataMember(Order = 18)]
		public Nullable<long> upd_userid { get; set; }
		[DataMember(Order = 19)]
		public Nullable<long> load_id { get; set; }
	}

	/// <summary>
	/// Dapper.Contrib takes the table name exactly as written in this attribute when it builds its
	/// SQL.
	/// </summary>
	[Table("tbl_invoice_master ")]
	[DataContract(Namespace = "")]
	public class InvoiceMaster : Interfaces.IModelBase
	{
		/// <summary>
		/// Here [Key] is explicit and id is also a data member at Order 0, so it appears in
		/// serialized output and is filled in from the database after Insert.
		/// </summary>
		[DataMember(Order = 0)]
		[Key]
		public long id { get; set; }

		[DataMember(Order = 1)]
		public Nullable<int> invoice_type { get; set; }

		[DataMember(Order = 2)]
		public Nullable<long> document_type_id { get; set; }

		[DataMember(Order = 3)]
		public Nullable<long> customer_id { get; set; }

		[DataMember(Order = 4)]
		public Nullable<long> destination_customer_id { get; set; }

		[DataMember(Order = 5)]
		public string invoice_number { get; set; }

		[DataMember(Order = 6)]
		public Nullable<DateTime> invoice_date { get; set; }

		[DataMember(Order = 7)]
		public Nullable<DateTime> currency_convert_date { get; set; }

		/// <summary>
		/// The status fields typed as byte hold 0 to 255, and a larger value does not fit the
		/// property.
		/// </summary>
		[DataMember(Order = 8)]
		public Nullable<byte> integration_status { get; set; }

		[DataMember(Order = 9)]
		public Nullable<int> status { get; set; }

		[DataMember(Order = 10)]
		public Nullable<long> currency_id { get; set; }

		[DataMember(Order = 11)]
		public Nullable<byte> invoice_ei_status { get; set; }

		[DataMember(Order = 12)]
		public Nullable<DateTime> invoice_ei_send_date { get; set; }

		[DataMember(Order = 13)]
		public string invoice_ei_result { get; set; }

		/// <summary>
		/// invoice_gib_status uses int, while the other integration status fields use byte, so its
		/// range is wider.
		/// </summary>
		[DataMember(Order = 14)]
		public Nullable<int> invoice_gib_status { get; set; }

		[DataMember(Order = 15)]
		public Nullable<DateTime> invoice_gib_send_date { get; set; }

		[DataMember(Order = 16)]
		public string invoice_gib_result { get; set; }

		[DataMember(Order = 17)]
		public Nullable<byte> invoice_sap_status { get; set; }

		[DataMember(Order = 18)]
		public Nullable<DateTime> invoice_sap_send_date { get; set; }

		[DataMember(Order = 19)]
		public string invoice_sap_result { get; set; }

		[DataMember(Order = 20)]
		public Nullable<DateTime> cr_date { get; set; }

		[DataMember(Order = 21)]
		public Nullable<long> cr_userid { get; set; }

		[DataMember(Order = 22)]
		public Nullable<DateTime> upd_date { get; set; }

		[DataMember(Order = 23)]
		public Nullable<long> upd_userid { get; set; }

		[DataMember(Order = 24)]
		public Nullable<long> lu_id { get; set; }

		/// <summary>
		/// is_tevkifat is paired with tevkifat_code and tevkifat_rate, the rate being a decimal.
		/// </summary>
		[DataMember(Order = 25)]
		public Nullable<bool> is_tevkifat { get; set; }

		[DataMember(Order = 26)]
		public string tevkifat_code { get; set; }

		[DataMember(Order = 27)]
		public Nullable<decimal> tevkifat_rate { get; set; }

		[DataMember(Order = 28)]
		public string document_number { get; set; }

		[DataMember(Order = 29)]
		public Nullable<bool> is_canceled { get; set; }

		/// <summary>
		/// Cancellation keeps the row and records who canceled it and when, with cancel_note as
		/// free text; its own integration status, date and result follow.
		/// </summary>
		[DataMember(Order = 30)]
		public Nullable<long> canceled_by { get; set; }

		[DataMember(Order = 31)]
		public Nullable<DateTime> canceled_date { get; set; }

		[DataMember(Order = 32)]
		public Nullable<byte> canceled_sap_status { get; set; }

		[DataMember(Order = 33)]
		public Nullable<DateTime> canceled_sap_send_date { get; set; }

		[DataMember(Order = 34)]
		public string canceled_sap_result { get; set; }

		[DataMember(Order = 35)]
		public Nullable<long> payment_customer_id { get; set; }

		/// <summary>
		/// cancel_note is the last data member at Order 36; a new member added after it would take
		/// Order 37 to keep the element sequence unbroken.
		/// </summary>
		[DataMember(Order = 36)]
		public string cancel_note { get; set; }
	}
}
