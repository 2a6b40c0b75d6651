/*
 * Binds GenericRepository to the ENT013_AutoBlockage type, passing the connection string unchanged
 * to its base constructor, adding nothing.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_AutoBlockageRepository : GenericRepository<ENT013_AutoBlockage>
    {
        public ENT013_AutoBlockageRepository(string connString) : base(connString)
        {
        }
    }
}
