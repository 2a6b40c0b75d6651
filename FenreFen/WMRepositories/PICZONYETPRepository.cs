/*
 * Specializes the generic repository base for PICZONYETP and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PICZONYETPRepository : GenericRepository<PICZONYETP>
    {
        public PICZONYETPRepository(string connStr) : base(connStr)
        {
        }

    }
}
