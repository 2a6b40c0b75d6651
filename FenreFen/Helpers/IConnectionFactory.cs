/*
 * Connection factory contract that is itself an IDbConnection and can also hand out a connection.
 */
using System.Data;
using System.Data.Common;

namespace FenreFen.Helpers
{
    public interface IConnectionFactory : IDbConnection
    {
        IDbConnection getConnection();
    }
}
