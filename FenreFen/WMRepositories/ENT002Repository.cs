/*
 * Specializes the generic repository base for ENT002 and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT002Repository : GenericRepository<ENT002>
    {
        public ENT002Repository(string connString) : base(connString)
        {
        }

    }
}
