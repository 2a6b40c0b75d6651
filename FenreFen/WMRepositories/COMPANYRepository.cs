/*
 * Adds to the generic COMPANY repository a lookup of a single company by its CSKODU value.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Linq;

namespace FenreFen.WMRepositories
{
    public class COMPANYRepository : GenericRepository<COMPANY>
    {
        public COMPANYRepository(string connString) : base(connString)
        {
        }

        public COMPANY Find(string code)
        {
            // Only CSKODU is set on the probe, and FirstOrDefault gives the first match or default
            // when none match.
            var p = Find(new COMPANY()
            {
                CSKODU = code,
            }).FirstOrDefault();
            return p;
        }
    }
}
