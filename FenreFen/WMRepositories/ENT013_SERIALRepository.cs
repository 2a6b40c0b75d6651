/*
 * Binds GenericRepository to the ENT013_SERIAL type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_SERIALRepository : GenericRepository<ENT013_SERIAL>
    {
        public ENT013_SERIALRepository(string connString) : base(connString)
        {
        }
    }
}
