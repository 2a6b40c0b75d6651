/*
 * Gives CT_ENT_ULUS_SAS records the base GenericRepository operations over the given connection
 * string, adding no members of its own.
 */
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using WMSServiceCore.Models;

namespace WMSServiceCore.Repositories
{
    public class CT_ENT_ULUS_SASRepository : GenericRepository<CT_ENT_ULUS_SAS>
    {
        public CT_ENT_ULUS_SASRepository(string connStr) : base(connStr)
        {
        }
    }
}
