/*
 * Specializes the generic repository base for ENT016 and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT016Repository : GenericRepository<ENT016>
    {
        public ENT016Repository(string connString) : base(connString)
        {
        }
    }
}
