/*
 * Renders an HTML mail from a template file chosen by the message type and sends it over SMTP,
 * using the sender settings passed to the constructor. getMailTemplateBody only renders and
 * returns the body. The first SendMail overload repeats that rendering and hands the result to the
 * second overload, which builds the MailMessage, adds any attachment and sends it. The sender
 * model must already hold a plain password when it reaches this class.
 */
using System;
using System.Net.Mail;
using System.Net;
using static FenreFen.Helpers.Enums;
using System.IO;
using System.Reflection;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.BaseRepositories;
using System.ComponentModel.DataAnnotations;

namespace FenreFen.EmailManager
{
    public class EmailManager
    {
        protected MailAddress _fromMailAddress;
        protected MailAddress _toEmailAddresses;
        protected MailAddress _ccEmailAddresses;
        string connStr;
        private SenderMailModel _senderMail;

        public EmailManager(SenderMailModel SenderMail,string ConnStr)
        {
            _senderMail = SenderMail;
            connStr = ConnStr;
        }

        public string getMailTemplateBody(MailMessageModel mailMessage, MailMessageBodyModel mailBody)
        {
            string body = "";

            // The template sits in an EmailTemplates folder next to the executing assembly; the
            // enum formats as its member name, so a member named Foo reads FooMail.html.
            string templatePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), string.Format("EmailTemplates\\{0}Mail.html", mailMessage.MessageType));

            if (File.Exists(templatePath))
            {
                using (StreamReader reader = new StreamReader(templatePath))
                {
                    EmailItemContext context = new EmailItemContext();

                    // The template text is evaluated against these two entities, registered under
                    // the names Master and Detail.
                    context.AddNewEntity("Master", mailMessage);
                    context.AddNewEntity("Detail", mailBody);

                    body = context.EvaluateEntityFieldValues(reader.ReadToEnd());
                }
            }
            else
            {
                throw new Exception("Mail Template bulunamadı. Path=" + templatePath);
            }
            return body;
        }

        public void SendMail(MailMessageModel mailMessage, MailMessageBodyModel mailBody, Stream file=null)
        {
            string body = "";

            string templatePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), string.Format("EmailTemplates\\{0}Mail.html", mailMessage.MessageType));

            if (File.Exists(templatePath))
            {
                using (StreamReader reader = new StreamReader(templatePath))
                {
                    EmailItemContext context = new EmailItemContext();
                    context.AddNewEntity("Master", mailMessage);
                    context.AddNewEntity("Detail", mailBody);

                    body = context.EvaluateEntityFieldValues(reader.ReadToEnd());
                }

                // Recipients, copy list and subject come from the header record, and the optional
                // stream becomes an attachment.
                SendMail(mailMessage.To, mailMessage.Cc, mailMessage.Subject, body,file);
            }
            else
            {
                throw new Exception("Mail Template bulunamadı. Path=" + templatePath);
            }

        }

        public void SendMail(string receipents, string cc, string subject, string body,Stream file=null)
        {
            try
            {
                // Checked before any SMTP object is created, since every setting below comes from
                // this model.
                if (_senderMail == null)
                    throw new Exception("SMTP bilgileri bulunamadı.");

                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = _senderMail.host;
                smtpClient.Port = _senderMail.port;
                // The login falls back to the sender address when no separate username is stored.
                smtpClient.Credentials = new NetworkCredential(_senderMail.username ?? _senderMail.mail, _senderMail.password);
                smtpClient.EnableSsl = _senderMail.enable_ssl;

                MailMessage mailMessage = new MailMessage();
                mailMessage.From = new MailAddress(_senderMail.mail, _senderMail.display_name);
                // MailAddressCollection.Add accepts a comma-separated list, so To can name several
                // recipients.
                mailMessage.To.Add(receipents);
                if (!string.IsNullOrEmpty(cc))
                    mailMessage.CC.Add(cc);
                mailMessage.Subject = subject;
                mailMessage.IsBodyHtml = true;
                mailMessage.Body = body;

                if(file!=null)
                {
                    // The attachment name comes from the current local time in yyyyMMdd_HHmmss
                    // form plus .xlsx, whatever the stream holds.
                    string filename = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx";
                    Attachment attachment = new Attachment(file, filename, "application/vnd.ms-excel");
                    mailMessage.Attachments.Add(attachment);
                }

                smtpClient.Send(mailMessage);
            }
            catch (Exception ex)
            {
                // Every failure is written to the console and rethrown as a plain Exception that
                // carries only the message.
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }

        }
    }
}
