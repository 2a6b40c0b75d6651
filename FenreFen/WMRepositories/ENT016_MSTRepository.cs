/*
 * Gives ENT016_MST records the generic repository base's members and adds none of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT016_MSTRepository : GenericRepository<ENT016_MST>
    {

        public ENT016_MSTRepository(string connString) : base(connString)
        {
        }
    }
}
