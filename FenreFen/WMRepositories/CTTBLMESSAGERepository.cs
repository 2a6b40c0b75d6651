/*
 * Binds GenericRepository to the CTTBLMESSAGE type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class CTTBLMESSAGERepository : GenericRepository<CTTBLMESSAGE>
    {
        public CTTBLMESSAGERepository(string connString) : base(connString)
        {
        }
    }
}
