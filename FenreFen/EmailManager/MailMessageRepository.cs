/*
 * Binds the generic repository to sys_mail header rows, which Find looks up by task.
 */
using FenreFen.BaseRepositories;

namespace FenreFen.EmailManager
{
    public class MailMessageRepository : GenericRepository<MailMessageModel>
    {
        public MailMessageRepository(string connString) : base(connString)
        {
        }
    }
}
