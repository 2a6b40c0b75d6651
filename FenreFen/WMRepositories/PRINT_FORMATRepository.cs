/*
 * Gives PRINT_FORMAT records the generic repository base's members, with the connection string
 * passed through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PRINT_FORMATRepository : GenericRepository<PRINT_FORMAT>
    {
        public PRINT_FORMATRepository(string connString) : base(connString)
        {
        }

    }
}
