/*
 * Gives STOKHAR_BLOKE records the generic repository base's members, passing the connection string
 * straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class STOKHAR_BLOKERepository : GenericRepository<STOKHAR_BLOKE>
    {
        public STOKHAR_BLOKERepository(string connString) : base(connString)
        {
        }
    }
}
