/*
 * Gives PICZONE_MOVECONNECTION records the generic repository base's members, passing the
 * connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PICZONE_MOVECONNECTIONRepository : GenericRepository<PICZONE_MOVECONNECTION>
    {
        public PICZONE_MOVECONNECTIONRepository(string connString) : base(connString)
        {
        }

    }
}
