/*
 * Specializes the generic repository base for URT_FIRMASTER and only forwards the connection
 * string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class URT_FIRMASTERRepository : GenericRepository<URT_FIRMASTER>
    {
        public URT_FIRMASTERRepository(string connString) : base(connString)
        {
        }

    }

}
