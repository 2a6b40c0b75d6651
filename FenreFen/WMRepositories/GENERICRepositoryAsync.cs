/*
 * Binds GenericRepositoryAsync to GENERICModel, the async counterpart of GENERICRepository,
 * forwarding the connection string to its base.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class GENERICRepositoryAsync : GenericRepositoryAsync<GENERICModel>
    {
        public GENERICRepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
