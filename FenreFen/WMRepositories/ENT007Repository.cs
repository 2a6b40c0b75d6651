/*
 * Binds the generic repository base to the ENT007 model and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT007Repository : GenericRepository<ENT007>
    {
        public ENT007Repository(string connString) : base(connString)
        {
        }
    }
}
