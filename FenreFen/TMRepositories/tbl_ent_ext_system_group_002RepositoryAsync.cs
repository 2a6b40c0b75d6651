/*
 * Ties the asynchronous generic repository to tbl_ent_ext_system_group_002, forwarding only the
 * connection string it is constructed with.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class tbl_ent_ext_system_group_002RepositoryAsync : GenericRepositoryAsync<tbl_ent_ext_system_group_002>
    {
        public tbl_ent_ext_system_group_002RepositoryAsync(string connString) : base(connString) { }
    }
    
}
