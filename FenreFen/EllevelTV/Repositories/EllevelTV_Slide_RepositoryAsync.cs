/*
 * Binds the generic async repository to the slide entity and passes the connection string to the
 * base.
 */
using FenreFen.EllevelTV.Models;
using FenreFen.BaseRepositories;

namespace FenreFen.EllevelTV.Repositories
{
    public class EllevelTV_Slide_RepositoryAsync : GenericRepositoryAsync<EllevelTV_Slide_Model>
    {
        public EllevelTV_Slide_RepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
