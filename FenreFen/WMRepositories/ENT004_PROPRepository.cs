/*
 * Gives ENT004_PROP records the generic repository base's members and adds none, only forwarding
 * the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT004_PROPRepository : GenericRepository<ENT004_PROP>
    {
        public ENT004_PROPRepository(string connString) : base(connString)
        {
        }

       
    }
}
