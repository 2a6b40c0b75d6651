/*
 * Binds GenericRepository to ENT0071, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT0071Repository : GenericRepository<ENT0071>
    {
    public ENT0071Repository(string connString) : base(connString)
        {
        }
    }
}
