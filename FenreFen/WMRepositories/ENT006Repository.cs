/*
 * Specializes the generic repository base for ENT006 and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT006Repository : GenericRepository<ENT006>
    {
        public ENT006Repository(string connString) : base(connString)
        {
        }
    }
}
