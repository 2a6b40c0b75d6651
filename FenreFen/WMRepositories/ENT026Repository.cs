/*
 * Binds GenericRepository to ENT026, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT026Repository : GenericRepository<ENT026>
    {
        public ENT026Repository(string connString) : base(connString)
        {
        }

    }
}
