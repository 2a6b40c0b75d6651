/*
 * Specializes the generic repository base for ENT019_BLOKE and only forwards the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT019_BLOKERepository : GenericRepository<ENT019_BLOKE>
    {
        public ENT019_BLOKERepository(string connString) : base(connString)
        {
        }

    }
}
