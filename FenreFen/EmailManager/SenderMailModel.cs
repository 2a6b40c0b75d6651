/*
 * Maps one sys_sender_mail row holding a project's SMTP host, port, login and SSL setting.
 */
using Dapper.Contrib.Extensions;

namespace FenreFen.EmailManager
{
    [Table("sys_sender_mail")]
    public class SenderMailModel
    {
        public SenderMailModel() { }

        [Key]
        public long Id { set; get; }
        public long project_id { set; get; }
        public string host { set; get; }
        public int port { set; get; }
        public string mail { set; get; }
        public string display_name { set; get; }
        public string username { set; get; }
        /// <summary>
        /// Stored encrypted, and decrypted before the model is handed to EmailManager.
        /// </summary>
        public string password { set; get; }
        public bool enable_ssl { set; get; }
    }
}
