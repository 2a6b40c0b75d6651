/*
 * Gives CELL_KAPASITE records the generic repository base's members and adds none of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class CELL_KAPASITERepository : GenericRepository<CELL_KAPASITE>
    {
        public CELL_KAPASITERepository(string connString) : base(connString)
        {
        }

       
    }
}
