/*
 * Reads inbound delivery headers from ENT016_MST that match the optional filters in an
 * InboundDeliveryQuery, together with their ENT016 detail lines, serial records and ENT016_IRS
 * rows. One WHERE string is built from the non-empty filters on the E16M alias and appended to a
 * count query and four selects, so every list is limited to the same set of headers. The count
 * runs first and throws when it exceeds RowLimit. The four lists are read on one connection with a
 * 300-second command timeout, then grouped per header in memory by company, movement type and
 * S16BNUM.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Models;
using WMSServiceCore.Models.Outbound;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class InboundDeliveryRepository : GenericRepository<InboundDeliveryModel>
    {
        private string connStr;

        public InboundDeliveryRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// Here OrderNumber filters on S16BNUM, the key that ties a header to its detail, serial
        /// and ENT016_IRS rows.
        /// </summary>
        public List<InboundDeliveryModel> GetList(InboundDeliveryQuery query, int RowLimit)
        {
            // whereStr oluştur
            string whereStr = " WHERE 1=1 ";
           
            if (!string.IsNullOrEmpty(query.CompanyCode))
                whereStr += getInWhereStr("E16M.S16SKOD", query.CompanyCode);

            if (!string.IsNullOrEmpty(query.WarehouseCode))
                whereStr += getInWhereStr("E16M.S16AKOD", query.WarehouseCode);

            if (!string.IsNullOrEmpty(query.OrderNumber))
                whereStr += getInWhereStr("E16M.S16BNUM", query.OrderNumber);

            if (!string.IsNullOrEmpty(query.Firma))
                whereStr += getInWhereStr("E16M.S16FIRM", query.Firma);

            if (!string.IsNullOrEmpty(query.MovementType))
                whereStr += getInWhereStr("E16M.S16HKOD", query.MovementType);

            if (!string.IsNullOrEmpty(query.Status))
                whereStr += getInWhereStr("E16M.S16STAT", query.Status);


            string countQuery = @"SELECT Count(*) FROM ENT016_MST E16M with(nolock)" + whereStr;
            // With RowLimit 500, a count of 500 passes and 501 throws, before any header rows are
            // loaded.
            Int64 resultCount = ExecuteScalar(countQuery);

            // Listenin boyutu çok büyükse hata fırlatılır, filtreleme kriterlerinin tekrar düzenlenmesi istenir. Genelde Satış siparişlerinin listesinde büyük boyutlar olabilmektedir...
            if (resultCount > RowLimit)
                throw new Exception(String.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));


            string selectQuery = @"SELECT E16M.* FROM ENT016_MST E16M with(nolock) " + whereStr;

            // The header columns come back with each detail row, but only ENT016 columns are
            // mapped into list2.
            string selectQueryDetail = @"SELECT E16M.* , E16.* 
                                FROM ENT016_MST E16M with(nolock)
                                INNER JOIN ENT016 E16 with(nolock) ON E16.S16SKOD = E16M.S16SKOD AND E16.S16HKOD = E16M.S16HKOD
                                        AND E16.S16BNUM = E16M.S16BNUM " + whereStr;

            // The inner joins reach ENT005 through both header and detail, matching S05SIPN to
            // S16BNUM and S05KALN to the detail line, and the ISNULL test keeps only rows that
            // have a serial.
            string selectQueryE5Serial = @"SELECT E5S.* , E5.S05SIPN , E5.S05KALN , E5.S05HKOD
                                FROM ENT016_MST E16M with(nolock)
                                INNER JOIN ENT016 E16 with(nolock) ON E16.S16SKOD = E16M.S16SKOD AND E16.S16BNUM = E16M.S16BNUM AND E16.S16HKOD = E16M.S16HKOD
                                INNER JOIN ENT005 E5 with(nolock) ON E5.S05SKOD = E16.S16SKOD 
                                                AND E5.S05SIPN = E16M.S16BNUM 
                                                AND E5.S05KALN = E16.S16KALN 
                                                AND E5.S05HKOD = E16M.S16HKOD
                                LEFT OUTER JOIN ENT005_SERIAL E5S with(nolock) ON E5.S05UNO = E5S.S05UNO " + whereStr + " AND ISNULL(E5S.S05UNO,0) != 0 ";

            // The left join followed by the non-empty S16SIPN test keeps only headers that have
            // ENT016_IRS rows, returning those rows.
            string selectQueryIRS = @"SELECT E16I.* 
                                FROM ENT016_MST E16M with(nolock)
                                LEFT OUTER JOIN ENT016_IRS E16I with(nolock) on E16I.S16SKOD = E16M.S16SKOD AND E16I.S16HKOD = E16M.S16HKOD
                                    AND E16I.S16SIPN = E16M.S16BNUM "+ whereStr+" AND ISNULL(E16I.S16SIPN,'') != '' ";


            List<InboundDeliveryModel> resultList = new List<InboundDeliveryModel>();
            using (var conn = getConnection())
            {
                // All four reads share the 300-second timeout because each repeats the filtered
                // join against ENT016_MST.
                List<ENT016_MST> list1 = conn.Query<ENT016_MST>(selectQuery, commandTimeout:300).ToList();
                List<ENT016> list2 = conn.Query<ENT016>(selectQueryDetail, commandTimeout: 300).ToList();
                List<ENT005_SERIAL> list5Serial = conn.Query<ENT005_SERIAL>(selectQueryE5Serial, commandTimeout: 300).ToList();
                List<ENT016_IRS> list16IRS = conn.Query<ENT016_IRS>(selectQueryIRS, commandTimeout: 300).ToList();

                // master tablodan detay tablolara bağlayarak result nesnesi oluştur
                foreach (ENT016_MST master in list1)
                {
                    InboundDeliveryModel model = new InboundDeliveryModel()
                    {
                        ENT016_MST = master,
                        ENT016_List = list2.Where(x => x.S16SKOD == master.S16SKOD && x.S16HKOD == master.S16HKOD && x.S16BNUM == master.S16BNUM).ToList()
                    };
                    // AddRange needs InboundDeliveryModel to create ENT005Serial_List and
                    // ENT016_IRS_List itself, since the initializer sets neither; serials are
                    // matched without a line key, so those of every line of the delivery land on
                    // the header.
                    model.ENT005Serial_List.AddRange(list5Serial.Where(x => x.S05SKOD == master.S16SKOD && x.S05HKOD == master.S16HKOD && x.S05SIPN == master.S16BNUM).ToList());
                    // ENT016_IRS rows link to a header when their S16SIPN equals the header's
                    // S16BNUM, with the same company and movement type.
                    model.ENT016_IRS_List.AddRange( list16IRS.Where(x => x.S16SKOD == master.S16SKOD && x.S16HKOD == master.S16HKOD && x.S16SIPN == master.S16BNUM).ToList());

                    resultList.Add(model);
                }
            }

            return resultList;
        }
    }
}
