/*
 * Maps one sys_mail_body row for Dapper.Contrib; Mail_Id links a body to its sys_mail header, and
 * Id is the generated key.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.EmailManager
{
    [Table("sys_mail_body")]
    public class MailMessageBodyModel
    {
        public MailMessageBodyModel()
        {
        }
        [Key]
        public long Id { set; get; }
        public long Mail_Id { set; get; }

        public string Message_body { get; set; }

        public int Status { get; set; }

        public DateTime? CreatedAt { set; get; }
    }
}
