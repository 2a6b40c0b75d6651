/*
 * Binds GenericRepository to ENT008, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT008Repository : GenericRepository<ENT008>
    {
    public ENT008Repository(string connString) : base(connString)
        {
        }

    }
}
