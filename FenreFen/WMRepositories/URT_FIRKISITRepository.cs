/*
 * Binds the generic repository base to URT_FIRKISIT and declares no members of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class URT_FIRKISITRepository : GenericRepository<URT_FIRKISIT>
    {
        public URT_FIRKISITRepository(string connString) : base(connString)
        {
        }

    }

}
