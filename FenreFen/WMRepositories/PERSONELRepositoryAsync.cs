/*
 * Closes GenericRepositoryAsync over PERSONEL and passes the connection string unchanged to the
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PERSONELRepositoryAsync : GenericRepositoryAsync<PERSONEL>
    {
        public PERSONELRepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
