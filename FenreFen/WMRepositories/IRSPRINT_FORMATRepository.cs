/*
 * Binds GenericRepository to IRSPRINT_FORMAT, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class IRSPRINT_FORMATRepository : GenericRepository<IRSPRINT_FORMAT>
    {
        public IRSPRINT_FORMATRepository(string connString) : base(connString)
        {
        }
    }
}
