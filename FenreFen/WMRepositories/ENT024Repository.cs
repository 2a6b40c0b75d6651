/*
 * Specializes the generic repository base for ENT024, passing the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT024Repository : GenericRepository<ENT024>
    {
        public ENT024Repository(string connString) : base(connString)
        {
        }

       
    }
}
