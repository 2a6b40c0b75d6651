/*
 * Adds a language-filtered read of CTTBLMESSAGE rows to the generic async repository. It opens its
 * own connection from the connection string stored at construction.
 */
using Dapper;
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenreFen.WMRepositories
{
    public class CTTBLMESSAGERepositoryAsync : GenericRepositoryAsync<CTTBLMESSAGE>
    {
        private readonly string messageConnString;

        public CTTBLMESSAGERepositoryAsync(string connString) : base(connString)
        {
            messageConnString = connString;
        }

        public async Task<List<CTTBLMESSAGE>> GetAllAsync(string LANG)
        {
            // with(nolock) reads without shared locks, so rows from uncommitted transactions can
            // appear in the result.
            string sql = "select * from CTTBLMESSAGE  with(nolock) where MSGLAN = @LANG";
            using (var connection = new Helpers.ConnectionFactory(messageConnString).getConnection())
            {
                // The anonymous object binds LANG to @LANG as a parameter. A null LANG matches no
                // rows under default ANSI_NULLS, so the method returns an empty list.
                var result = await connection.QueryAsync<CTTBLMESSAGE>(sql, new { LANG });
                return result.ToList();
            }
        }
    }
}
