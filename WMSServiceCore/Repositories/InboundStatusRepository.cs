/*
 * Lists ENT016_STATUS rows filtered by whichever query fields are set. Status and Type must parse
 * as integers. Unlike the other status lists, it loads all matching rows first and then throws if
 * they outnumber RowLimit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class InboundStatusRepository : GenericRepository<ENT016_STATUS>
    {
        private string connStr;
        public InboundStatusRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }
        public List<ENT016_STATUS> GetList(InboundDeliveryQuery query, int RowLimit)
        {
            string sqlWhere = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(query.CompanyCode))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16AKOD", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.OrderNumber))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16BNUM", query.OrderNumber);
            if (!string.IsNullOrEmpty(query.MovementType))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16HKOD", query.MovementType);
            int stts = 0;
            // The test is for null, not empty, so an empty Status string fails TryParse and
            // throws. " 3" parses, and the filter then uses the normalised "3".
            if (query.Status != null)
                if (!int.TryParse(query.Status, out stts))
                    throw new Exception("Status must be a number");
            if (!string.IsNullOrEmpty(query.Status))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16STAT", stts.ToString());
            int type = 0;
            // Type is parsed only to validate it; the filter below uses the original text, so "07"
            // passes validation and filters on "07".
            if (query.Type != null)
                if (!int.TryParse(query.Type, out type))
                    throw new Exception("Type must be a number");
            if (!string.IsNullOrEmpty(query.Type))
                sqlWhere = sqlWhere + getInWhereStr("E16M.S16TYPE", query.Type.ToString());
            string sqlText = @"SELECT E16M.* FROM ENT016_STATUS E16M with(nolock) " + sqlWhere;
            List<ENT016_STATUS> result = new List<ENT016_STATUS>();
            using (var con = getConnection())
            {
                result = con.Query<ENT016_STATUS>(sqlText).ToList();

                // The count is checked after every matching row has been read. A limit of 500 with
                // 501 rows still fetches all 501 before throwing.
                if (result.Count() > RowLimit)
                    throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));

            }
            return result;
        }
    }
}
