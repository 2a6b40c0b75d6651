/*
 * Gives ENT013 records the generic repository base's members, passing the connection string
 * through unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using Dapper;


namespace FenreFen.WMRepositories
{
    public class ENT013Repository : GenericRepository<ENT013>
    {
        public ENT013Repository(string connString) : base(connString)
        {
        }

       
    }
}
