/*
 * Binds GenericRepository to RAPFILE_TP01, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class RAPFILE_TP01Repository : GenericRepository<RAPFILE_TP01>
    {
        public RAPFILE_TP01Repository(string connStr):base(connStr) { }
    }
}
