/*
 * Binds the generic repository base to ENT003 and adds nothing beyond forwarding the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT003Repository : GenericRepository<ENT003>
    {
        public ENT003Repository(string connString) : base(connString)
        {
        }

       
    }
}
