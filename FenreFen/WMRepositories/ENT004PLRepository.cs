/*
 * Specializes the generic repository base for ENT004PL, forwarding the connection string and
 * adding no members.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT004PLRepository : GenericRepository<ENT004PL>
    {
        public ENT004PLRepository(string connString) : base(connString)
        {
        }

       
    }
}
