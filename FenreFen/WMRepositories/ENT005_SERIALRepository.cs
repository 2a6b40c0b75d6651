/*
 * Gives ENT005_SERIAL records the generic repository base's members, with no additions of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT005_SERIALRepository : GenericRepository<ENT005_SERIAL>
    {
        public ENT005_SERIALRepository(string connString) : base(connString)
        {
        }
    }
}
