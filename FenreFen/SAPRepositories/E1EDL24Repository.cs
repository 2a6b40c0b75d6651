/*
 * Repository for E1EDL24 records; it only passes the connection string to GenericRepository.
 */
using FenreFen.BaseRepositories;
using FenreFen.SAPModels;

namespace FenreFen.SAPRepositories
{
    public class E1EDL24Repository : GenericRepository<E1EDL24>
    {
        public E1EDL24Repository(string connStr) : base(connStr) { }
    }
}
