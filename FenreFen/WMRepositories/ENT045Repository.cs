/*
 * Specializes the generic repository base for ENT045; its constructor body is empty and just
 * forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT045Repository : GenericRepository<ENT045>
    {
        public ENT045Repository(string connString) : base(connString)
        {

        }

    }
}
