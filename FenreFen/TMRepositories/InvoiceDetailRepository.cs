/*
 * Ties the generic repository to InvoiceDetail, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class InvoiceDetailRepository : GenericRepository<InvoiceDetail>
    {
        public InvoiceDetailRepository(string connString) : base(connString) { }
    }
}
