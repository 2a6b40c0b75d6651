/*
 * Maps tbl_QualityControl_Questions for Dapper.Contrib and marks it as a data contract.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;
    using System.Runtime.Serialization;

    [Table("tbl_QualityControl_Questions")]
    [DataContract(Namespace = "")]
    public class tbl_QualityControl_Questions : IModelBase
    {
        /// <summary>
        /// No property has [Key] or [ExplicitKey] and none is named Id, so Dapper.Contrib has no
        /// key for Get, Update or Delete. Every field is non-nullable, and the DateTimes insert
        /// DateTime.MinValue when unset.
        /// </summary>
        public string CompanyCode { get; set; }
        public int QuestionCode { get; set; }
        public string Question { get; set; }
        public int ReplyBy { get; set; }
        public int RequestType { get; set; }
        public int Status { get; set; }
        public int MasterID { get; set; }
        public int EntryType { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public decimal UpdatedBy { get; set; }
    }
}
