/*
 * Binds the generic async repository to the project entity and passes the connection string to the
 * base.
 */
using FenreFen.EllevelTV.Models;
using FenreFen.BaseRepositories;

namespace FenreFen.EllevelTV.Repositories
{
  public  class EllevelTV_Project_RepositoryAsync : GenericRepositoryAsync<EllevelTV_Project_Model>
    {

        public EllevelTV_Project_RepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
