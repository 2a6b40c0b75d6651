/*
 * Gives TM_GIRIS_IRSALIYE records the generic repository base's members and declares none of its
 * own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TM_GIRIS_IRSALIYERepository : GenericRepository<TM_GIRIS_IRSALIYE>
    {
        public TM_GIRIS_IRSALIYERepository(string connStr) : base(connStr)
        {
        }

    }
}
