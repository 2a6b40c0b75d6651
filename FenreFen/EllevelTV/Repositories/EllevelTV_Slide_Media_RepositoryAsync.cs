/*
 * Gives EllevelTV_Slide_Media_Model async data access by deriving from GenericRepositoryAsync and
 * passing the connection string to it unchanged.
 */
using FenreFen.EllevelTV.Models;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;

namespace FenreFen.EllevelTV.Repositories
{
    public class EllevelTV_Slide_Media_RepositoryAsync : GenericRepositoryAsync<EllevelTV_Slide_Media_Model>
    {
        public EllevelTV_Slide_Media_RepositoryAsync(string connString) : base(connString)
        { }
    }
}
