/*
 * Gives ENT053 records the generic repository base's members and declares none of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT053Repository : GenericRepository<ENT053>
    {
        public ENT053Repository(string connString) : base(connString)
        {
        }

    }
}
