/*
 * Binds the generic repository base to ENT013_MST and declares no members of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;

namespace FenreFen.WMRepositories
{
    public class ENT013_MSTRepository : GenericRepository<ENT013_MST>
    {
        public ENT013_MSTRepository(string connString) : base(connString)
        {
        }

    }
}
