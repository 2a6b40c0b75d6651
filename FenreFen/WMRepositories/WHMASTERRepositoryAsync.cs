/*
 * Closes GenericRepositoryAsync over WHMASTER and passes the connection string unchanged to the
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class WHMASTERRepositoryAsync : GenericRepositoryAsync<WHMASTER>
    {
        public WHMASTERRepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
