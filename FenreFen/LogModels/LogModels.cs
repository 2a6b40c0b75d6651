/*
 * Defines the row types for the integration log tables, mapped with Dapper.Contrib's [Table],
 * [Key] and [Computed] attributes. There is a send set (tbl_log_send_*) and a receive set
 * (tbl_log_receive_*, the _In classes). A master row stands for one logged operation; header,
 * document, document-data and response rows point back to it through masterId or logmasterId, and
 * item rows point to a header through headerId. Several constructors stamp credate with local time
 * and keydate with today as a yyyyMMdd integer. LogReportModel, LogSimpleModel and LogStatusModel
 * have no table mapping.
 */
using FenreFen.Helpers;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.LogModels
{
    /// <summary>
    /// Holds one cargo status record per row. teslim_tarih and credate are nullable and no
    /// constructor sets them, so they stay null unless assigned.
    /// </summary>
    [Table("tbl_kargo_status_log")]
    public class LogCargoStatusModel : IModelBase
    {
        /// <summary>
        /// [Key] marks Id as database-generated, so Dapper.Contrib's Insert leaves it out of the
        /// INSERT and returns the new identity instead.
        /// </summary>
        [Key]
        public long Id { get; set; }
        public long firm_id { get; set; }
        public string siparis_no { get; set; }
        public string kargo_firma { get; set; }
        public string kargo_no { get; set; }
        public string cikis_sube { get; set; }
        public string cikis_sube_desc { get; set; }
        public string teslim_sube { get; set; }
        public string teslim_sube_desc { get; set; }
        public DateTime? teslim_tarih { get; set; }
        public string teslim_alan { get; set; }
        public string kargo_statu { get; set; }
        public string kargo_statu_desc { get; set; }
        public string kargo_takip_url { get; set; }
        public DateTime? credate { get; set; }
        public byte statu { get; set; }
    }
    /// <summary>
    /// Maps to ConnectionSet, the table LogConnectionRepository_In reads to find a user's
    /// connection string.
    /// </summary>
    [Table("ConnectionSet")]
    public class LogConnectionModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public string CompanyId { get; set; }
        public string WarehouseId { get; set; }
        public string ConnectionString { get; set; }
        public bool status { get; set; }
        public DateTime credate { get; set; }
        public long UserId { get; set; }

        /// <summary>
        /// Dapper runs this constructor before setting the selected columns, so credate keeps the
        /// local creation time whenever a query doesn't select it.
        /// </summary>
        public LogConnectionModel_In()
        {
            credate = DateTime.Now;
        }
    }
    [Table("tbl_log_receive_docdata")]
    public class LogDocumentDataModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public string document { get; set; }
        public string result_document { get; set; }
    }
    /// <summary>
    /// Send-side twin of LogDocumentDataModel_In: it has the same columns but a different table.
    /// </summary>
    [Table("tbl_log_send_docdata")]
    public class LogDocumentDataModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public string document { get; set; }
        public string result_document { get; set; }
    }
    [Table("tbl_log_receive_document")]
    public class LogDocumentModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public long docId { get; set; }
        public long uniqueKeyId { get; set; }
        public string document { get; set; }
        public int keydate { get; set; }
        /// <summary>
        /// With [Computed], Dapper.Contrib leaves result_document out of inserts and updates, so a
        /// value set here is not saved with the row.
        /// </summary>
        [Computed]
        public string result_document { get; set; }
    }
    [Table("tbl_log_receive_header")]
    public class LogHeaderModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public long uniqueKeyId { get; set; }
        public string sirket { get; set; }
        public string depo { get; set; }
        public string firmakod { get; set; }
        public string belgeno { get; set; }
        public string referans_belgeno { get; set; }
        public string harekettipi { get; set; }
        public string receive_status { get; set; }
        public DateTime? receive_date { get; set; }
        public int keydate { get; set; }

        /// <summary>
        /// Header strings start as empty rather than null, so unset values are stored as empty
        /// strings. receive_date and keydate take the current local time and day.
        /// </summary>
        public LogHeaderModel_In()
        {
            sirket = "";
            depo = "";
            firmakod = "";
            harekettipi = "";
            // Packs today into an integer. Because the yyyyMMdd string lists year, month and day
            // digits in that order, a larger keydate means a later day and equal values mean the
            // same day.
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            receive_status = "";
            receive_date = DateTime.Now;
        }
    }
    [Table("tbl_log_receive_item")]
    public class LogItemModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long headerId { get; set; }
        public string kalemno { get; set; }
        public string sku { get; set; }
        public decimal miktar { get; set; }
        public string birim { get; set; }
    }
    [Table("tbl_log_receive_master")]
    public class LogMasterModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// Here logtype is a string that defaults to "0", while the send-side LogMasterModel stores
        /// logtype as an int.
        /// </summary>
        public string logtype { get; set; }
        public long firma_id { get; set; }
        public long user_id { get; set; }
        public string sistem { get; set; }
        public string program { get; set; }
        public string operasyon { get; set; }
        public long messageFlowId { get; set; }
        public string receive_status { get; set; }
        public DateTime? receive_date { get; set; }
        public string username { get; set; }
        public DateTime credate { get; set; }
        public int keydate { get; set; }
		public string IPaddress { get; set; }
		public string EllevelDB { get; set; }
		public string fileName { get; set; }

		public LogMasterModel_In()
        {
            // The parameterless constructor defaults sistem to "Ellevel"; the other constructor
            // takes it from its argument.
            sistem = "Ellevel";
            program = "Entegrasyon";
            logtype = "0";
            credate = DateTime.Now;
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            receive_status = "";
            receive_date = DateTime.Now;
        }
        /// <summary>
        /// Sets the same defaults as the parameterless constructor, except that sistem comes from
        /// the caller.
        /// </summary>
        public LogMasterModel_In(string SistemName)
        {
            sistem = SistemName;
            program = "Entegrasyon";
            logtype = "0";
            credate = DateTime.Now;
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            receive_status = "";
            receive_date = DateTime.Now;
        }
    }
    /// <summary>
    /// SELECT KULLANMAK İÇİN OLUŞTURULMUŞ MODEL
    /// </summary>
    public class LogReportModel
    {
        // master Contents
        public long masterId { get; }
        /// <summary>
        /// Every property in this model is get-only, and the class declares no constructor that
        /// assigns them. Only isNewDoc has an initializer (true); all the others start at their
        /// type defaults.
        /// </summary>
        public string sistem { get; }
        public string program { get; }
        public string operasyon { get; }
        public long docId { get; }
        public int logtype { get; }
        public long messageFlowId { get; }
        public string send_status { get; }
        public DateTime send_date { get; }
        public DateTime credate { get; }

        // header Contents
        public long headerId { get; }
        public long uniqueKeyId { get; }
        public string sirket { get; }
        public string depo { get; }
        public string belgeno { get; }
        public string username { get; }
        public string referans_belgeno { get; }
        public string harekettipi { get; }
        
        // responses Contents
        public string message { get; }
        /// <summary>
        /// logType differs from the int logtype above only in letter case. It is a separate string
        /// property.
        /// </summary>
        public string logType { get; }
        public bool isError { get; }
        public string resultCode { get; }
        public DateTime result_date { get; }
        public int sendCount { get; }
        public DateTime last_send_date { get; }
        public string receive_status { get; }
        public DateTime receive_date { get; }

		//doc Contents
		public string document { get; }

		//userexit Contents
		public long userExitId { get; }

		//firma Contents
		public long firma_id { get; }
		public string firma_tanim { get; }


		public string IPaddress { get; }

		public int headerCount { get; }
		public bool isNewDoc { get; } = true;
		public string fileName { get; }


	}
    [Table("tbl_log_receive_response")]
    public class LogResponseModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public string logType { get; set; }
        public long logmasterId { get; set; }
        public long uniqueKeyId { get; set; }
        public long insertId { get; set; }
        public bool isError { get; set; }
        public string resultCode { get; set; }
        public string message { get; set; }
        public int keydate { get; set; }

        /// <summary>
        /// resultCode starts as an empty string instead of null. isError defaults to false and
        /// insertId to 0.
        /// </summary>
        public LogResponseModel_In()
        {
            resultCode = "";
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
    }
    [Table("tbl_log_send_document")]
    public class LogDocumentModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public long docId { get; set; }
        public long uniqueKeyId { get; set; }
        public string document { get; set; }
        public int keydate { get; set; }
        [Computed]
        public string result_document { get; set; }
    }
    [Table("tbl_log_send_header")]
    public class LogHeaderModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public long uniqueKeyId { get; set; }
        public string sirket { get; set; }
        public string depo { get; set; }
        public string belgeno { get; set; }
        public string referans_belgeno { get; set; }
        public string harekettipi { get; set; }
        public string send_status { get; set; }
        public DateTime? send_date { get; set; }
        public int keydate { get; set; }

        /// <summary>
        /// Unlike the receive header, this constructor sets only keydate. The string columns and
        /// send_date stay null until assigned.
        /// </summary>
        public LogHeaderModel()
        {
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
    }
    [Table("tbl_log_send_item")]
    public class LogItemModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long headerId { get; set; }
        public string kalemno { get; set; }
        public string sku { get; set; }
        /// <summary>
        /// The send item has three lot fields and three quantities, while the receive item has one
        /// quantity and no lots.
        /// </summary>
        public string lot1 { get; set; }
        public string lot2 { get; set; }
        public string lot3 { get; set; }
        public decimal miktar { get; set; }
        public decimal miktar2 { get; set; }
        public decimal miktar3 { get; set; }
        public string birim { get; set; }
    }
    [Table("tbl_log_send_master")]
    public class LogMasterModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public int logtype { get; set; }
        public long firma_id { get; set; }
        public long user_id { get; set; }
        public string sistem { get; set; }
        public string program { get; set; }
        public string operasyon { get; set; }
        public long messageFlowId { get; set; }
        public string send_status { get; set; }
        public DateTime? send_date { get; set; }
        public string username { get; set; }
        public DateTime credate { get; set; }
        public int keydate { get; set; }
		public string fileName { get; set; }

		/// <summary>
		/// In this constructor sistem, send_status and send_date stay null and logtype is the int
		/// default 0. Only the SistemName overload sets sistem.
		/// </summary>
		public LogMasterModel()
        {
            program = "Entegrasyon";
            credate = DateTime.Now;
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
        public LogMasterModel(string SistemName)
        {
            sistem = SistemName;
            program = "Entegrasyon";
            credate = DateTime.Now;
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
    }
    [Table("tbl_log_send_response")]
    public class LogResponseModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public string logType { get; set; }
        public long logmasterId { get; set; }
        public long uniqueKeyId { get; set; }
        public bool isError { get; set; }
        public string resultCode { get; set; }
        public string message { get; set; }
        public int keydate { get; set; }

        public LogResponseModel()
        {
            // Only keydate is preset. isError stays false and resultCode stays null until
            // assigned.
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
    }
    /// <summary>
    /// Sistemler arası akarken 
    /// </summary>
    public class LogSimpleModel
    {
        public Enums.EllevelSystems sistem { get; set; }
        public string program { get; set; }
        public string operasyon { get; set; }
        public string message { get; set; }
        public bool isError { get; set; }
        /// <summary>
        /// log_type holds the enum value and logType a separate int. Nothing in this class keeps
        /// the two in step.
        /// </summary>
        public Enums.LogType log_type { get; set; }
        /// <summary>
        /// dokuman and result_dokuman are dynamic, so they accept any payload type and member
        /// access on them is bound at run time.
        /// </summary>
        public dynamic dokuman { get; set; }
        public dynamic result_dokuman { get; set; }
        public string BelgeNo { get; set; }
        public string username { get; set; }
        public long? firm_id { get; set; }
        public long? user_id { get; set; }
        public string resultCode { get; set; }
        public string filename { get; set; }
        /// <summary>
        /// Defaults: saveInfoDoc is true, isJSON false, messageFlowId 0 and uniqueKeyId 1. A new
        /// instance therefore reports a unique key of 1 until it is set.
        /// </summary>
        public bool? saveInfoDoc { get; set; } = true;
        public bool isJSON { get; set; } = false;
        public long messageFlowId { get; set; } = 0;
        public long uniqueKeyId { get; set; } = 1;
        public string IPAddress { get; set; }

		public int logType { get; set; }

		public LogSimpleModel()
        {
            dokuman = null;
            result_dokuman = null;
        }
    }
    /// <summary>
    /// LOG oluşturulurken statü güncelleme için kullanılan sınıf
    /// </summary>
    public class LogStatusModel
    {
        public string operasyon { get; set; }
        /// <summary>
        /// uniqueKeyid is a string here, while the table models hold uniqueKeyId as a long.
        /// </summary>
        public string uniqueKeyid { get; set; }
        public int hedefstatu { get; set; }
    }

    [Table("tbl_log_receive_userexit")]
    public class LogUserExitModel_In : IModelBase
    {
        [Key]
        public long Id { get; set; }
        public long masterId { get; set; }
        public long uniqueKeyId { get; set; }
        public string userexit_doc { get; set; }
        public DateTime credate { get; set; }
        public int keydate { get; set; }

        /// <summary>
        /// Stamps credate and keydate at construction, the same way the master models do.
        /// </summary>
        public LogUserExitModel_In()
        {
            credate = DateTime.Now;
            keydate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
        }
    }
}
