/*
 * Binds GenericRepository to ENTKKONTROL, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENTKKONTROLRepository : GenericRepository<ENTKKONTROL>
    {
        public ENTKKONTROLRepository(string connString) : base(connString)
        {
        }
    }
}
