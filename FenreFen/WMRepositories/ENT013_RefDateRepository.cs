/*
 * Gives ENT013_RefDate records the generic repository base's members, with the connection string
 * passed through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT013_RefDateRepository : GenericRepository<ENT013_RefDate>
    {
        public ENT013_RefDateRepository(string connString) : base(connString)
        {
        }
    }
}
