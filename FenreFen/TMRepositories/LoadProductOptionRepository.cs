/*
 * Ties the generic repository to LoadProductOption, forwarding only the connection string it is
 * given.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class LoadProductOptionRepository : GenericRepository<LoadProductOption>
    {
        public LoadProductOptionRepository(string connString) : base(connString) { }
    }
}
