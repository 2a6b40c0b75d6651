/*
 * Gives ENT022 records the generic repository base's members, with no additions of its own.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ENT022Repository : GenericRepository<ENT022>
    {
        public ENT022Repository(string connString) : base(connString)
        {
        }

    }
}
