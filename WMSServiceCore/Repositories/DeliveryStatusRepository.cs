/*
 * Writes delivery status records and cancels outbound orders. Add forwards an ENT053 record to an
 * ENT053Repository built in the constructor from the same connection string. cancelDelivery takes
 * exactly one of an order number or a load number and reads order status from SIPMASTER. For each
 * order whose status allows it, it inserts an ENT000 row of type "DEL" and returns a summary text.
 * Rejections are raised as exceptions with the message text.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class DeliveryStatusRepository : GenericRepository<DeliveryStatusModel>
    {
        private string connStr;
        public ENT053Repository ENT053Rep;
        public DeliveryStatusRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            ENT053Rep = new ENT053Repository(this.connStr);
        }

        public long Add(ENT053 deliveryStatus)
        {
            return ENT053Rep.Add(deliveryStatus);
        }
        /// <summary>
        /// Holds the rows read from SIPMASTER. The load-number query aliases its columns to these
        /// names. In the order-number query only SMSPST matches a property, by Dapper's
        /// case-insensitive name matching.
        /// </summary>
        private class YuklemeModel
        {
            public string sirket { get; set; }
            public string sipno { get; set; }
            public string smspst { get; set; }
        }
        public string cancelDelivery(DeliveryCancelModel delivery)
        {
            string result = "";
            // This check and the next one ensure exactly one of the two branches below runs: both
            // numbers set throws, and neither set throws.
            if (!string.IsNullOrEmpty(delivery.SiparisNo) && !string.IsNullOrEmpty(delivery.YuklemeNo))
                throw new Exception(string.Format("İptal için YuklemeNo veya Sipariş No dan sadece birini kullanınız"));
            if (string.IsNullOrEmpty(delivery.SiparisNo) && string.IsNullOrEmpty(delivery.YuklemeNo))
                throw new Exception(string.Format("İptal için YuklemeNo veya Sipariş No dan birini doldurmalısınız"));

            if (!string.IsNullOrEmpty(delivery.SiparisNo))
            {
                var strSql = @"SELECT SMSIRK , SMSIPN , SMSPST 
                                                 FROM SIPMASTER with(nolock)
                                                 WHERE SMSIRK = @sirket AND SMSIPN = @sipno";
                using (var con = getConnection())
                {
                    // A null CompanyCode is sent as an empty string in the query parameter. The
                    // ENT000 record below still receives the raw value.
                    var sip = con.Query<YuklemeModel>(strSql, new { sirket = delivery.CompanyCode ?? "", sipno = delivery.SiparisNo }).FirstOrDefault();
                    if (sip == null)
                        throw new Exception(string.Format("Sipariş bulunamadı"));
                    // Convert.ToInt32 yields 0 for a null status and throws on non-numeric text.
                    // For example, status "2" is refused here, while "0" or "1" goes on to the
                    // insert.
                    if (Convert.ToInt32(sip.smspst) > 1)
                        throw new Exception(string.Format("Sipariş iptal edilemedi Sevk Başlamış"));
                    var addEnt = new ENT000Repository(connStr);
                    // Cancellation inserts an ENT000 record of kind "DEL" stamped with the current
                    // time; no SIPMASTER row is changed here.
                    addEnt.Add(new FenreFen.Models.ENT000
                    {
                        S00SKOD = delivery.CompanyCode,
                        S00TESN = delivery.SiparisNo,
                        S00KTUR = "DEL",
                        S00CDAT = DateTime.Now
                    });
                    result = string.Format("{0} İptal edildi", delivery.SiparisNo);
                }
            }
            if (!string.IsNullOrEmpty(delivery.YuklemeNo))
            {
                var strSql = @"SELECT SMSIRK sirket , SMSIPN sipno , SMSPST smspst 
                                             FROM SIPMASTER with(nolock)
                                             WHERE SMSIRK = @sirket AND SMYUKN = @yukno";
                using (var con = getConnection())
                {
                    // One load number can match several orders, so all of them are read.
                    var sip = con.Query<YuklemeModel>(strSql, new { sirket = delivery.CompanyCode ?? "", yukno = delivery.YuklemeNo }).ToList();
                    int cnt = 0;
                    int cntOk = 0;
                    int cntNon = 0;
                    if (sip.Count == 0)
                        throw new Exception("Yukleme No Bulunamadı");
                    // The load is all-or-nothing. Example: with 3 orders and one at status "2",
                    // the message reports İptal Edilecek=3, Edilemeyen=1 and throws before any
                    // record is inserted. The string test accepts only the exact texts "0" and
                    // "1".
                    cntNon = sip.Where(x => x.smspst != "0" && x.smspst != "1").ToList().Count();
                    if (cntNon > 0)
                    {
                        result = string.Format("İptal Edilemedi!. İptal Edilecek={0} Edilemeyen={1}",sip.Count,cntNon);
                        throw new Exception(result);
                    }
                    cntNon = 0;
                    // Inserts one "DEL" record per order, each through its own ENT000Repository.
                    foreach (var sipx in sip)
                    {
                        int smspst = Convert.ToInt32(sipx.smspst);
                        if (smspst == 0 || smspst == 1)
                        {
                            var addEnt = new ENT000Repository(connStr);
                            addEnt.Add(new FenreFen.Models.ENT000
                            {
                                S00SKOD = sipx.sirket,
                                S00TESN = sipx.sipno,
                                S00KTUR = "DEL",
                                S00CDAT = DateTime.Now
                            });
                            cntOk++;
                        }
                        else
                        {
                            cntNon++;
                        }
                        cnt++;
                    }
                    // Reports the inserted and refused counts; a load of 3 cancellable orders
                    // gives Edilen=3, Edilemeyen=0.
                    result = string.Format("İptal Edildi!. Edilen={1} , Edilemeyen={2}", cnt, cntOk, cntNon);
                }
            }
            return result;
        }
    }
}
