/*
 * Plain licence description with no table mapping. It holds the system, licence and customer
 * numbers, customer and user names with their counts, a user-check flag, validity start and end,
 * an optional creation time, token credentials and an isTEST flag that defaults to false.
 */
using System;

namespace FenreFen.Lisans.Models
{
    public class LicenceModel
    {

        public string Sistem { get; set; }
        public long LisansNo { get; set; }
        public long? MusteriNo { get; set; }
        public string MusteriAdi { get; set; }
        public int MusteriAdet { get; set; }
        public string KullaniciAdi { get; set; }
        public bool KullaniciKontrol { get; set; }
        public int KullaniciAdet { get; set; }
        public DateTime LisansBaslamaTarih { get; set; }
        public DateTime LisansBitisTarih { get; set; }
        public DateTime? LisansOlusturmaTarih { get; set; }
        public string TokenUsername { get; set; }
        public string TokenPassword { get; set; }

        public bool isTEST { get; set; } = false;
    }
}
