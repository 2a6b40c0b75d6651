/*
 * Reads inbound ATF rows from ENT016_IRS that match the optional filters in an
 * InboundDeliveryQuery, and attaches to each row its serial records. One WHERE string is built
 * from the non-empty filters and reused in a count query, the master select and a serial select
 * joined through ENT005 and ENT005_SERIAL. The count runs first and throws when it exceeds
 * RowLimit, so no rows are loaded in that case. Both lists are then read on one connection, and
 * serials are matched to each master row in memory.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Models;
using WMSServiceCore.Models.Outbound;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class InboundATFRepository : GenericRepository<ENT016_IRS>
    {
        private string connStr;
        /// <summary>
        /// Built from the same connection string as the base repository.
        /// </summary>
        private ENT016_IRSRepository ENT016_IRSRep;

        public InboundATFRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT016_IRSRep = new ENT016_IRSRepository(connStr);
        }

        /// <summary>
        /// Returns one InboundATFModel per matching ENT016_IRS row, or throws before reading rows
        /// when the match count exceeds RowLimit.
        /// </summary>
        public List<InboundATFModel> GetList(InboundDeliveryQuery query, int RowLimit)
        {
            // whereStr oluştur
            string whereStr = " WHERE 1=1 ";

            // Each non-empty filter appends a condition on an E16M column, so every query below
            // must alias ENT016_IRS as E16M for the shared WHERE string to apply.
            if (!string.IsNullOrEmpty(query.CompanyCode))
                whereStr += getInWhereStr("E16M.S16SKOD", query.CompanyCode);

            if (!string.IsNullOrEmpty(query.WarehouseCode))
                whereStr += getInWhereStr("E16M.S16AKOD", query.WarehouseCode);

            if (!string.IsNullOrEmpty(query.OrderNumber))
                whereStr += getInWhereStr("E16M.S16SIPN", query.OrderNumber);

            if (!string.IsNullOrEmpty(query.Firma))
                whereStr += getInWhereStr("E16M.S16FIRM", query.Firma);

            if (!string.IsNullOrEmpty(query.MovementType))
                whereStr += getInWhereStr("E16M.S16HKOD", query.MovementType);

            if (!string.IsNullOrEmpty(query.Status))
                whereStr += getInWhereStr("E16M.S16STAT", query.Status);


            string countQuery = @"SELECT Count(*) FROM ENT016_IRS E16M with(nolock) " + whereStr;
            // The count uses the same filters as the selects, so it equals the number of master
            // rows the select returns.
            Int64 resultCount = ExecuteScalar(countQuery);

            // Listenin boyutu çok büyükse hata fırlatılır, filtreleme kriterlerinin tekrar düzenlenmesi istenir. Genelde Satış siparişlerinin listesinde büyük boyutlar olabilmektedir...
            if (resultCount > RowLimit)
                throw new Exception(String.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));


            // Reads every column of each matching ENT016_IRS row.
            string selectQuery = @"SELECT E16M.* FROM ENT016_IRS E16M with(nolock) " + whereStr;

            // The left joins keep every filtered master row, and the trailing ISNULL test then
            // drops rows with no serial, so only real serial records come back, carrying the
            // ENT005 keys used for matching below.
            string selectQueryE5Serial = @"SELECT E5S.* , E5.S05SKOD ,S05SIPN ,S05KALN ,S05HKOD
                                FROM ENT016_IRS E16M with(nolock) 
                                LEFT OUTER JOIN ENT005 E5 with(nolock) ON E5.S05SKOD = E16M.S16SKOD 
                                                    AND E5.S05ATFNO = E16M.S16ATFN 
                                                    AND E5.S05MALK = E16M.S16SKU
                                                    AND E5.S05HKOD = E16M.S16HKOD
                                LEFT OUTER JOIN ENT005_SERIAL E5S with(nolock) ON E5.S05UNO = E5S.S05UNO " + whereStr + " AND ISNULL(E5S.S05UNO,0) != 0";

            List<InboundATFModel> resultList = new List<InboundATFModel>();
            using (var conn = getConnection())
            {
                List<ENT016_IRS> list1 = conn.Query<ENT016_IRS>(selectQuery).ToList();
                // Serials for all masters are read in one query and grouped below, rather than
                // with one query per master.
                List<ENT005_SERIAL> list5Serial = conn.Query<ENT005_SERIAL>(selectQueryE5Serial).ToList();

                // master tablodan detay tablolara bağlayarak result nesnesi oluştur
                foreach (ENT016_IRS master in list1)
                {
                    // A serial goes to a master when company, movement type, S16SIPN/S05SIPN and
                    // S16KALN/S05KALN all match; a master with no such serial gets an empty list.
                    InboundATFModel model = new InboundATFModel()
                    {
                        ENT016_IRS = master,
                        ENT005Serial_List = list5Serial.Where(x => x.S05SKOD == master.S16SKOD && x.S05HKOD == master.S16HKOD && x.S05SIPN == master.S16SIPN && x.S05KALN == master.S16KALN).ToList()
                    };

                    resultList.Add(model);
                }
            }

            return resultList;
        }
    }
}
