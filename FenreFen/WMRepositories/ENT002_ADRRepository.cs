/*
 * Gives ENT002_ADR records the generic repository base's members, with the connection string
 * passed through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT002_ADRRepository : GenericRepository<ENT002_ADR>
    {
        public ENT002_ADRRepository(string connString) : base(connString)
        {
        }

    }
}
