/*
 * Ties the generic repository to InvoiceDocument, forwarding only the connection string it is
 * given.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;
using FenreFen.WMModels;

namespace FenreFen.TMRepositories
{
    public class InvoiceDocumentRepository : GenericRepository<InvoiceDocument>
    {
        public InvoiceDocumentRepository(string connString) : base(connString) { }
    }
}
