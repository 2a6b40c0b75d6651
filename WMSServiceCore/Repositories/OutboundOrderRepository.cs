/*
 * Builds the outbound order list from SIPMASTER and attaches each order's SIPDETAIL lines and
 * SIPMASTER_PROP rows. GetList first turns the non-empty query fields into one WHERE string. It
 * counts the matching SIPMASTER rows and throws when the count exceeds RowLimit, so no data query
 * runs for an oversized result. It then runs three queries that share that WHERE string on one
 * connection and joins their results in memory by the company code and order number pair.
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
    public class OutboundOrderRepository : GenericRepository<OutboundOrderV1Model>
    {
        private string connStr;

        public OutboundOrderRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// query must not be null, since its properties are read directly. RowLimit is compared
        /// with the master count only, so a RowLimit of 0 passes an empty result and rejects
        /// anything else.
        /// </summary>
        public List<OutboundOrderV2Model> GetList(OutboundDeliveryQuery query, int RowLimit)
        {
            // whereStr oluştur
            string whereStr = " WHERE 1=1 ";

            if (!string.IsNullOrEmpty(query.CompanyCode) )
                whereStr += getInWhereStr("M.SMSIRK", query.CompanyCode);

            if (!string.IsNullOrEmpty(query.WarehouseCode) )
                whereStr += getInWhereStr("M.SMDAGK", query.WarehouseCode);

            if (!string.IsNullOrEmpty(query.OrderNumber) )
                whereStr += getInWhereStr("M.SMSIPN", query.OrderNumber);

            if (!string.IsNullOrEmpty(query.MovementType) )
                whereStr += getInWhereStr("M.SMCHKD", query.MovementType);

            if (!string.IsNullOrEmpty(query.Status))
                whereStr += getInWhereStr("M.SMSPST", query.Status);

            if (!string.IsNullOrEmpty(query.YuklemeNo))
                whereStr += getInWhereStr("M.SMYUKN", query.YuklemeNo);


            // The waybill filter applies only when DeliveryNoteControl is true; null and false
            // both leave it out.
            if (query.DeliveryNoteControl.HasValue && query.DeliveryNoteControl.GetValueOrDefault())
                whereStr += " and dbo.ex_func_GetOrderWaybillNo(SMSIRK, SMSIPN) <> ''";

            // The date is formatted as eight digits, year then month then day, and appended
            // without quotes. SMCRDT is therefore compared against that number with >=, which
            // includes orders created on that day.
            if (query.StartDate.HasValue)
                whereStr += " AND M.SMCRDT >= " + query.StartDate?.ToString("yyyyMMdd");

                string countQuery = @"SELECT Count(*) FROM SIPMASTER M with(nolock) " + whereStr;
            // The count uses the same WHERE as the data queries, so the limit check sees exactly
            // the masters that would be loaded.
            Int64 resultCount = ExecuteScalar(countQuery );

            // Listenin boyutu çok büyükse hata fırlatılır, filtreleme kriterlerinin tekrar düzenlenmesi istenir. Genelde Satış siparişlerinin listesinde büyük boyutlar olabilmektedir...
            if (resultCount > RowLimit)
                throw new Exception(String.Format("The list contains more than {0} records. Use different criteria",RowLimit.ToString()));


            string selectQuery = @"SELECT M.* FROM SIPMASTER M with(nolock) " + whereStr;

            // Because of the LEFT JOIN, a matching order with no lines still yields one row whose
            // D columns are null. Its SDSIRK and SDSIPN are then null, so the key match below does
            // not attach it to any order with a non-null key.
            string selectQueryDetail = @"SELECT M.* , D.* 
                                FROM SIPMASTER M with(nolock)
                                LEFT OUTER JOIN SIPDETAIL D with(nolock) ON D.SDSIRK = M.SMSIRK 
                                        AND D.SDSIPN = M.SMSIPN " + whereStr;

            string selectQueryProp = @"SELECT M.* , MP.* 
                                FROM SIPMASTER M with(nolock) 
                                LEFT OUTER JOIN SIPMASTER_PROP MP with(nolock) ON MP.SPSKOD = M.SMSIRK 
                                        AND MP.SPSIPN = M.SMSIPN " + whereStr;


            List<OutboundOrderV2Model> resultList = new List<OutboundOrderV2Model>();
            using (var conn = getConnection())
            {
                // All three result sets are loaded fully before grouping, so the detail and
                // property rows of every matching order sit in memory at once.
                List<SIPMASTER> list1 = conn.Query<SIPMASTER>(selectQuery).ToList();
                List<SIPDETAIL> list2 = conn.Query<SIPDETAIL>(selectQueryDetail).ToList();
                List<SIPMASTER_PROP> list3 = conn.Query<SIPMASTER_PROP>(selectQueryProp).ToList();

                // master tablodan detay tablolara bağlayarak result nesnesi oluştur
                foreach (SIPMASTER sipmaster in list1)
                {
                    // Orders are paired on both SMSIRK and SMSIPN, so equal order numbers under
                    // different companies stay separate. Each order scans both lists, so the work
                    // grows with the number of orders times the number of loaded rows.
                    OutboundOrderV2Model model = new OutboundOrderV2Model()
                    {
                        SIPMASTER = sipmaster,
                        SIPDETAIL_List = list2.Where(x => x.SDSIRK == sipmaster.SMSIRK && x.SDSIPN == sipmaster.SMSIPN).ToList(),
                        SIPMASTER_PROP_List = list3.Where(x => x.SPSKOD == sipmaster.SMSIRK && x.SPSIPN == sipmaster.SMSIPN).ToList(),
                    };

                    resultList.Add(model);
                }
            }

            // Orders keep the sequence the master query returned. When nothing matches the filter,
            // the list is empty rather than null.
            return resultList;
        }
    }
}
