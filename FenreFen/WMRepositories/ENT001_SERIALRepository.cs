/*
 * Binds GenericRepository to the ENT001_SERIAL type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT001_SERIALRepository : GenericRepository<ENT001_SERIAL>
    {
        public ENT001_SERIALRepository(string connString) : base(connString)
        {
        }
    }
}
