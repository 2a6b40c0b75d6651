/*
 * Repository for E1EDL20 records; it only passes the connection string to GenericRepository.
 */
using FenreFen.BaseRepositories;
using FenreFen.SAPModels;

namespace FenreFen.SAPRepositories
{
    public class E1EDL20Repository : GenericRepository<E1EDL20>
    {
        public E1EDL20Repository(string connStr) : base(connStr) { }
    }
}
