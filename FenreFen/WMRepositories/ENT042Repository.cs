/*
 * Binds the generic repository base to the ENT042 model and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT042Repository : GenericRepository<ENT042>
    {
        public ENT042Repository(string connString) : base(connString)
        {
        }

    }
}
