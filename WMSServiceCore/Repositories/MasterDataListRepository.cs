/*
 * Reads lookup tables through Dapper and returns each table's rows as a list. Each method opens
 * its own connection from the base repository, runs one SELECT and maps the rows. Three of the
 * lookups take optional code arguments. Each non-empty argument adds a clause, built by the
 * inherited getInWhereStr, to a WHERE that starts as 1=1. Empty or null arguments add nothing, so
 * with no codes the whole table comes back.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class MasterDataListRepository : GenericRepository<ULKEMASTER>
    {
        private string connStr;

        public MasterDataListRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// Returns every ULKEMASTER row with no filter. with(nolock) is a SQL Server table hint
        /// that reads without waiting on locks held by other transactions.
        /// </summary>
        public List<ULKEMASTER> GetUlkeMasterList()
        {
            string queryStr = @"SELECT * FROM ULKEMASTER with(nolock)";
            List<ULKEMASTER> resultList = new List<ULKEMASTER>();
            // The using block disposes the connection only after ToList has materialized the rows,
            // so the returned list does not depend on the connection staying open.
            using (var conn = getConnection())
            {
                resultList = conn.Query<ULKEMASTER>(queryStr).ToList();
            }
            return resultList;
        }

        public List<ILMASTER> GetILMasterList(string UlkeKod)
        {
            // The 1=1 seed keeps the statement valid when no filter is appended, so the same query
            // text works for zero, one or several codes.
            string whereStr = " WHERE 1=1 ";
            // A null or empty code skips the filter, so GetILMasterList(null) returns all ILMASTER
            // rows.
            if (!string.IsNullOrEmpty(UlkeKod))
                whereStr += this.getInWhereStr("CIUKOD", UlkeKod);

            string queryStr = @"SELECT * FROM ILMASTER with(nolock) " + whereStr;
            List<ILMASTER> resultList = new List<ILMASTER>();
            using (var conn = getConnection())
            {
                resultList = conn.Query<ILMASTER>(queryStr).ToList();
            }
            return resultList;
        }

        public List<ILCEMASTER> GetILCEMasterList(string UlkeKod, string ILKod)
        {
            // Each code is checked on its own and targets its own column. Passing only ILKod
            // appends just the ICM_ILKOD clause, without requiring UlkeKod.
            string whereStr = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(UlkeKod))
                whereStr += this.getInWhereStr("ICM_ULKKOD", UlkeKod);

            if (!string.IsNullOrEmpty(ILKod))
                whereStr += this.getInWhereStr("ICM_ILKOD", ILKod);

            string queryStr = @"SELECT * FROM ILCEMASTER with(nolock) " + whereStr;
            List<ILCEMASTER> resultList = new List<ILCEMASTER>();
            using (var conn = getConnection())
            {
                resultList = conn.Query<ILCEMASTER>(queryStr).ToList();
            }
            return resultList;
        }

        public List<SEMTMASTER> GetSEMTMasterList(string UlkeKod, string IlKod, string IlceKod)
        {
            // The three codes are independent, so any subset can be supplied. For example, giving
            // only IlceKod appends a single SMILCEKOD clause and leaves the other two columns
            // unfiltered.
            string whereStr = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(UlkeKod))
                whereStr += this.getInWhereStr("SMUKOD", UlkeKod);

            if (!string.IsNullOrEmpty(IlKod))
                whereStr += this.getInWhereStr("SMILKOD", IlKod);

            if (!string.IsNullOrEmpty(IlceKod))
                whereStr += this.getInWhereStr("SMILCEKOD", IlceKod);

            string queryStr = @"SELECT * FROM SEMTMASTER with(nolock) " + whereStr;
            List<SEMTMASTER> resultList = new List<SEMTMASTER>();
            using (var conn = getConnection())
            {
                resultList = conn.Query<SEMTMASTER>(queryStr).ToList();
            }
            return resultList;
        }


        // Hazır listeler
        public List<UNITMASTER> GetUnitMasterList()
        {
            // Takes no filter and reads the full UNITMASTER table on every call. Nothing is cached
            // between calls, so each request costs a database round trip.
            string queryStr = @"SELECT * FROM UNITMASTER with(nolock)";
            List<UNITMASTER> resultList = new List<UNITMASTER>();
            using (var conn = getConnection())
            {
                resultList = conn.Query<UNITMASTER>(queryStr).ToList();
            }
            return resultList;
        }

        public List<PTIPMASTER> GetPaletTipMasterList()
        {
            // Same unfiltered pattern as GetUnitMasterList, here over PTIPMASTER.
            string queryStr = @"SELECT * FROM PTIPMASTER with(nolock)";
            List<PTIPMASTER> resultList = new List<PTIPMASTER>();
            using (var conn = getConnection())
            {
                resultList = conn.Query<PTIPMASTER>(queryStr).ToList();
            }
            return resultList;
        }
    }
}
