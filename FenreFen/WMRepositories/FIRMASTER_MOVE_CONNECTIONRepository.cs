/*
 * Binds GenericRepository to the FIRMASTER_MOVE_CONNECTION type, passing the connection string
 * unchanged to its base constructor and adding nothing else.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class FIRMASTER_MOVE_CONNECTIONRepository : GenericRepository<FIRMASTER_MOVE_CONNECTION>
    {
        public FIRMASTER_MOVE_CONNECTIONRepository(string connString) : base(connString)
        {
        }
    }
}
