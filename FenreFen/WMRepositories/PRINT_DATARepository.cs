/*
 * Binds the generic repository base to PRINT_DATA and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PRINT_DATARepository : GenericRepository<PRINT_DATA>
    {
        public PRINT_DATARepository(string connString) : base(connString)
        {
        }

    }
}
