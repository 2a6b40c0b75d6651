/*
 * Ties the generic repository to LoadMasterProperty, forwarding only the connection string it is
 * given.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class LoadMasterPropertyRepository : GenericRepository<LoadMasterProperty>
    {
        public LoadMasterPropertyRepository(string connString) : base(connString) { }
    }
}
