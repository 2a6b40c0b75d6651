/*
 * Binds the generic repository base to the ENT000 model and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;

namespace FenreFen.WMRepositories
{
    public class ENT000Repository : GenericRepository<ENT000>
    {
        public ENT000Repository(string connString) : base(connString)
        {
        }

    }
}
