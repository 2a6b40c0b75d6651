/*
 * Binds GenericRepository to ENT032, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT032Repository : GenericRepository<ENT032>
    {
        public ENT032Repository(string connString) : base(connString)
        {
        }
    }
}
