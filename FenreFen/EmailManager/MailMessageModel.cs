/*
 * Maps one sys_mail header row holding the recipients, subject and template type of a task's mail.
 */
using static FenreFen.Helpers.Enums;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EmailManager
{
    [Table("sys_mail")]
    public class MailMessageModel
    {
        public MailMessageModel()
        {
        }
        [Key]
        public long Id { set; get; }
        public long Task_Id { set; get; } = 0;
        public LogType MessageType { get; set; }
        public string Subject { get; set; }
        public string To { get; set; }
        public string Cc { get; set; }
        public int Status { get; set; }
        public DateTime? CreatedAt { set; get; }
        public DateTime? SendAt { set; get; }

        /// <summary>
        /// [Computed] keeps this property out of Contrib inserts and updates; it is filled in
        /// memory before the template is rendered.
        /// </summary>
        [Computed]
        public String HtmlTableData { set;get; }
    }
}
