/*
 * Binds the generic repository to mail body rows; the base constructor rejects an empty connection
 * string.
 */
using FenreFen.BaseRepositories;

namespace FenreFen.EmailManager
{
    public class MailMessageBodyRepository : GenericRepository<MailMessageBodyModel>
    {
        public MailMessageBodyRepository(string connString) : base(connString)
        {
        }
    }
}
