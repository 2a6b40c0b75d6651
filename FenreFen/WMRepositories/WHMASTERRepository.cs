/*
 * Binds the generic repository base to WHMASTER and adds a list query that joins each warehouse
 * row to its company row, skipping rows flagged through CAS048.
 */
using System.Collections.Generic;
using System.Linq;
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class WHMASTERRepository : GenericRepository<WHMASTER>
    {
        public WHMASTERRepository(string connString) : base(connString)
        {
        }
        /// <summary>
        /// Materializes the rows with ToList before returning, so the query has completed by the
        /// time the caller sees the result.
        /// </summary>
        public IEnumerable<WHMASTER> getList_HH()
        {
            // ISNULL turns a null CAS048 into 0, so both null and 0 pass the filter and every
            // other value is dropped. The inner join also drops warehouses whose CASKOD has no
            // matching COMPANY CSKODU. The constant where 1 = 1 lets conditions be added as AND
            // lines without touching the first condition.
            string sql_cmd = @"select W.CASKOD, C.CSTAN1 , W.CADKOD, W.CADTN1
                                     from WHMASTER W with(nolock) INNER JOIN COMPANY C with(nolock) ON W.CASKOD = C.CSKODU
                                    where 1 = 1
                                    AND ISNULL(W.CAS048, 0) = 0
                                    order by W.CASKOD , W.CADTN1";

            List<WHMASTER> tblist = this.QueryGeneric<WHMASTER>(sql_cmd).ToList();

            return tblist;
        }
    }

}
