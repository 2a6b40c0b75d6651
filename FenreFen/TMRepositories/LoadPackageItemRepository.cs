/*
 * Ties the generic repository to LoadPackageItem, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class LoadPackageItemRepository : GenericRepository<LoadPackageItem>
    {
        public LoadPackageItemRepository(string connString) : base(connString) { }
    }
}
