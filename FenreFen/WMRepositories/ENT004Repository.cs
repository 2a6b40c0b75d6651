/*
 * Binds the generic repository base to the ENT004 model and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;

namespace FenreFen.WMRepositories
{
    public class ENT004Repository : GenericRepository<ENT004>
    {
        public ENT004Repository(string connString) : base(connString)
        {
        }
    }
}
