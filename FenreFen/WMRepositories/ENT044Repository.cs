/*
 * Gives ENT044 records the generic repository base's members and only forwards the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT044Repository : GenericRepository<ENT044>
    {
        public ENT044Repository(string connString) : base(connString)
        {
        }

    }
}
