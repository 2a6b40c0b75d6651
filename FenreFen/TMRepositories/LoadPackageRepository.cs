/*
 * Ties the generic repository to LoadPackage, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class LoadPackageRepository : GenericRepository<LoadPackage>
    {
        public LoadPackageRepository(string connString) : base(connString) { }
    }
}
