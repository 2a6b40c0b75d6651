/*
 * Finds the SMTP settings for a task by joining from the task to its project and from the project
 * to the project's sender row.
 */
using FenreFen.BaseRepositories;
using Dapper;
using System.Linq;

namespace FenreFen.EmailManager
{
    public class SenderMailRepository:GenericRepository<SenderMailModel>
    {
        public SenderMailRepository(string connString) : base(connString)
        {
        }

        public SenderMailModel GetSenderMail(long task_id)
        {
            using (var activeConn = connection.getConnection())
            {
                // Dapper buffers by default, so the rows are read before the connection closes.
                // When a project has several sender rows only the first is returned, and when
                // nothing matches the result is null.
                var sender_mail = activeConn.Query<SenderMailModel>(@"select sm.* from sys_sender_mail sm
                                                        inner join tbl_task_project p on sm.project_id = p.Id
                                                        inner join tbl_task_master m on p.Id = m.project_id
                                                        where m.Id = @taskId", new { taskId = task_id }).FirstOrDefault();
                return sender_mail;
            }
        }
    }
}
