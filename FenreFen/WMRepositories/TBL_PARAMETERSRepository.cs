/*
 * Gives TBL_PARAMETERS records the generic repository base's members, with no additions of its
 * own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TBL_PARAMETERSRepository : GenericRepository<TBL_PARAMETERS>
    {
        public TBL_PARAMETERSRepository(string connString) : base(connString)
        {
        }

    }
}
