/*
 * Sends the mail configured for a task. It loads the task's SMTP sender and decrypts its password,
 * then finds the sys_mail header by task id and its body by mail id. It then adds the caller's
 * HTML table and optional stream and passes everything to EmailManager to render and send. All
 * three repositories use the log connection.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using static FenreFen.Helpers.Enums;
using FenreFen.TaskManager.Models;
using System;
using System.IO;
using System.Linq;

namespace FenreFen.EmailManager.Tasks
{
    public class Task_GenericSendMail
    {
        private MailMessageRepository _mailRep;
        private MailMessageBodyRepository _mailBodyRep;
        private SenderMailRepository _senderMailRep;
        private EmailManager _emailManager;

        public Task_GenericSendMail()
        {
            _mailRep = new MailMessageRepository(ConnectionStrings.LogConn);
            _mailBodyRep = new MailMessageBodyRepository(ConnectionStrings.LogConn);
            _senderMailRep = new SenderMailRepository(ConnectionStrings.LogConn);
        }

        public void Send(TaskConfigModel taskConfig,string htmlBody = "",Stream ms=null)
        {
            Crypto crypto = new Crypto();
            // task_id must have a value, because Value throws on a null id before any lookup runs.
            var senderMail = _senderMailRep.GetSenderMail(taskConfig.task_id.Value);
            if (senderMail == null) throw new Exception("SMTP bilgileri bulunamdı.");
            senderMail.password = crypto.DecryptString(senderMail.password);
            _emailManager = new EmailManager(senderMail, ConnectionStrings.LogConn);

            MailMessageModel mailMessage = new MailMessageModel();
            // Find filters on Task_Id alone, since every other field of this sample is zero or
            // null.
            mailMessage  =  _mailRep.Find(new MailMessageModel() { Task_Id = taskConfig.task_id.Value})
                                    .FirstOrDefault();

            if (mailMessage == null || mailMessage.Id == 0)
                throw new Exception("Tanımlı Mail bulunamadı");

            mailMessage.HtmlTableData = htmlBody;

            MailMessageBodyModel mailBody = new MailMessageBodyModel();
            // The body is matched on Mail_Id alone, and only the first matching row is used.
            mailBody = _mailBodyRep.Find(new MailMessageBodyModel { Mail_Id = mailMessage.Id }).FirstOrDefault();

            _emailManager.SendMail(mailMessage, mailBody, ms);
        }
    }
}
