/*
 * Offers InvoiceMaster through two classes, one on the async generic base and one on the
 * synchronous base, each forwarding only its connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class InvoiceMasterRepositoryAsync : GenericRepositoryAsync<InvoiceMaster>
    {
        public InvoiceMasterRepositoryAsync(string connString) : base(connString) { }
    }

    public class InvoiceMasterRepository : GenericRepository<InvoiceMaster>
    {
        public InvoiceMasterRepository(string connString) : base(connString) { }
    }
}
