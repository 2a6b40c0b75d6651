/*
 * Binds the generic repository base to ENT001, passing the connection string straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT001Repository : GenericRepository<ENT001>
    {
        public ENT001Repository(string connString) : base(connString)
        {
        }


    }
}
