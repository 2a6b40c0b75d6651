/*
 * Gives SKUPICKAREA records the generic repository base's members and declares none of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class SKUPICKAREARepository : GenericRepository<SKUPICKAREA>
    {
        public SKUPICKAREARepository(string connString) : base(connString)
        {
        }

      
    }
}
