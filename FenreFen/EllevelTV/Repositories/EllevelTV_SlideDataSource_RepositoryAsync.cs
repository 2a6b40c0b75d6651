/*
 * Binds the generic async repository to the slide data source entity and passes the connection
 * string through.
 */
using FenreFen.EllevelTV.Models;
using FenreFen.BaseRepositories;

namespace FenreFen.EllevelTV.Repositories
{
    public class EllevelTV_SlideDataSource_RepositoryAsync : GenericRepositoryAsync<EllevelTV_SlideDataSource_Model>

    {
        public EllevelTV_SlideDataSource_RepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
