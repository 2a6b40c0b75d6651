/*
 * Gives VARDIYA records the generic repository base's members, with the connection string passed
 * through unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class VARDIYARepository : GenericRepository<VARDIYA>
    {
        public VARDIYARepository(string connString) : base(connString)
        {
        }


    }

}
