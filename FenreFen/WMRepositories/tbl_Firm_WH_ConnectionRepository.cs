/*
 * Specializes the generic repository base for tbl_Firm_WH_Connection records; its only member is
 * the constructor that forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
namespace FenreFen.WMRepositories
{
    public class tbl_Firm_WH_ConnectionRepository : GenericRepository<tbl_Firm_WH_Connection>
    {
        public tbl_Firm_WH_ConnectionRepository(string connString) : base(connString)
        {
        }
    }

}
