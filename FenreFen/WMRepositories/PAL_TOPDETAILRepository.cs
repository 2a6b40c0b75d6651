/*
 * Gives PAL_TOPDETAIL records the generic repository base's members and adds none, only forwarding
 * the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class PAL_TOPDETAILRepository : GenericRepository<PAL_TOPDETAIL>
    {
        public PAL_TOPDETAILRepository(string connString) : base(connString)
        {
        }

      
    }
}
