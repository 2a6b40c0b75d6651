/*
 * Binds GenericRepository to ENT202, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT202Repository : GenericRepository<ENT202>
    {
        public ENT202Repository(string connString) : base(connString)
        {
        }

    }
}
