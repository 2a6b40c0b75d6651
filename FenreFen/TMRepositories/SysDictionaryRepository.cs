/*
 * Ties the generic repository to SysDictionary, forwarding only the connection string it is given.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class SysDictionaryRepository : GenericRepository<SysDictionary>
    {
        public SysDictionaryRepository(string connString) : base(connString) { }
    }
}
