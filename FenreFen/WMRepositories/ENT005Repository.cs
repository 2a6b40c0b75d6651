/*
 * Binds the generic repository base to ENT005, passing the connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT005Repository : GenericRepository<ENT005>
    {
        public ENT005Repository(string connString) : base(connString)
        {
        }

    }
}
