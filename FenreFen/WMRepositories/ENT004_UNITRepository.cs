/*
 * Specializes the generic repository base for ENT004_UNIT and passes the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;

namespace FenreFen.WMRepositories
{
    public class ENT004_UNITRepository : GenericRepository<ENT004_UNIT>
    {
        public ENT004_UNITRepository(string connString) : base(connString)
        {
        }

       
    }
}
