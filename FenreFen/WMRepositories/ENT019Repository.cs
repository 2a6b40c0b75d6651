/*
 * Gives ENT019 records the generic repository base's members, passing the connection string
 * through unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT019Repository : GenericRepository<ENT019>
    {
        public ENT019Repository(string connString) : base(connString)
        {
        }
    }
}
