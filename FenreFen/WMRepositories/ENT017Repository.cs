/*
 * Binds the generic repository base to the ENT017 model and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT017Repository : GenericRepository<ENT017>
    {
        public ENT017Repository(string connString) : base(connString)
        {
        }
    }
}
