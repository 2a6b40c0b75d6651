/*
 * Specializes the generic repository base for TASMASTER and declares nothing else.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class TASMASTERRepository : GenericRepository<TASMASTER>
    {
        public TASMASTERRepository(string connString) : base(connString)
        {
        }


     
    }
}
