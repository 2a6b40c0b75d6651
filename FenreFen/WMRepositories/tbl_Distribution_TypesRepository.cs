/*
 * Binds the generic repository base to tbl_Distribution_Types, passing the connection string
 * through and declaring nothing else.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_Distribution_TypesRepository : GenericRepository<tbl_Distribution_Types>
    {
        public tbl_Distribution_TypesRepository(string connString) : base(connString)
        {
        }

    }
}
