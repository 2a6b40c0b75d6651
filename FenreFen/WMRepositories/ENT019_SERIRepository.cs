/*
 * Binds the generic repository base to ENT019_SERI and adds nothing beyond its constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT019_SERIRepository : GenericRepository<ENT019_SERI>
    {
        public ENT019_SERIRepository(string connString) : base(connString)
        {
        }

    }
}
