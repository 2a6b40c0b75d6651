/*
 * Specializes the generic repository base for ZONEMASTER and declares nothing else.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ZONEMASTERRepository : GenericRepository<ZONEMASTER>
    {
        public ZONEMASTERRepository(string connString) : base(connString)
        {
        }

    }
}
