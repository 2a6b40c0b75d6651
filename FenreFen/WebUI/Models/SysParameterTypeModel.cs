/*
 * Describes the fixed catalogue of parameter codes that sys_Parameter rows can carry. The
 * catalogue lives in code, not in a table: GetParameterList builds it from literal entries on
 * every call, so a new code needs a new entry here.
 */
using FenreFen.LogModels;
using Dapper.Contrib.Extensions;
using System.Collections.Generic;

namespace FenreFen.WebUI.Models
{
    public class SysParameterTypeModel
    {
        public string parametre_kod { get; set; }
        public int parametre_tip { get; set; } = 0;
        public string aciklama { get; set; }

        /// <summary>
        /// Returns a new list of six entries, codes 001 through 006, each with parametre_tip 0.
        /// Callers can change the list without affecting later calls. It reads no instance state,
        /// so every instance returns the same list.
        /// </summary>
        public List<SysParameterTypeModel> GetParameterList()
        {
            List<SysParameterTypeModel> lst = new List<SysParameterTypeModel>();

            lst.Add(new SysParameterTypeModel { parametre_kod = "001", parametre_tip = 0, aciklama = "Döküman yüklemede İrsaliye no girme zorunluluğu" });
            lst.Add(new SysParameterTypeModel { parametre_kod = "002", parametre_tip = 0, aciklama = "Teslimatta Koordinat doğruluk kontrolü" });
            lst.Add(new SysParameterTypeModel { parametre_kod = "003", parametre_tip = 0, aciklama = "Teslimatta Koordinat tolerans mesafe değeri (m)" });
            lst.Add(new SysParameterTypeModel { parametre_kod = "004", parametre_tip = 0, aciklama = "Teslimatta Ürün Seçerek teslim (Adet girişi yok)" });
            lst.Add(new SysParameterTypeModel { parametre_kod = "005", parametre_tip = 0, aciklama = "Teslimatta Döküman Yükleme Zorunluluğu (Her Sipariş kontrol edilir)" });
            lst.Add(new SysParameterTypeModel { parametre_kod = "006", parametre_tip = 0, aciklama = "Teslimatta Sipariş No Barcode Okutma Aktif" });
            return lst;
        }
    }
}
