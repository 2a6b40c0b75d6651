/*
 * Maps one row of the ARACMST table for Dapper.Contrib, carrying plate, chassis, brand,
 * registration, capacity, status and audit columns. Every column besides the key is a string or
 * nullable, so a partly filled object reads and writes NULL for missing values, and its creation
 * and update dates are held as decimals rather than DateTime.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Table names the ARACMST table, which Dapper.Contrib uses for Get, Insert, Update and Delete
    /// instead of a name derived from the class.
    /// </summary>
    [Table("ARACMST")]
    [DataContract(Namespace = "")]
    public class ARACMST : IModelBase
    {        
        /// <summary>
        /// Key marks a database-generated identity: Dapper.Contrib leaves it out of inserts, while
        /// XmlIgnore and IgnoreDataMember keep it out of XML and data contract payloads.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [Key]
        public long ARAC_ID { get; set; }

        //plate-1
        public string APLAKA { get; set; }
        
        //plate-2
        public string ATANIM { get; set; }
       
        //model
        public string AMODEL { get; set; }
        
        //chassis- sases
        public string ASASE { get; set; }
               
        //brand
        public string AMARKA { get; set; }
               
        //motor code
        public string AMOTORNO { get; set; }
               
        //color
        public string ARENK { get; set; }
                
        //AracWs Tescil Tarih
        public decimal? ATCTARIH { get; set; }
               
        //AracWs Tescil Sira
        public int? ATSCSIRA { get; set; }

        //AracWs Tescil Tarih
        public decimal? ATSCTAR { get; set; }
        
        //UHAT 1-4
        public string ARUHSAT { get; set; }
        
        //Barkod
        public string ABARKOD { get; set; }
        
        //Tip/PalleteType
        public string ATIP { get; set; }

        ///status
        public decimal? ASDURUM { get; set; }

        //capacity 
        public int? AKAPAGR { get; set; }
               
        //capacity/ HAC-m³
        public float? AKAPHAC { get; set; }
               
        //capacity/ AĞIRLIK-DESİ
        public float? AKAPDESI { get; set; }
               
        //AARACSTATU.FileValues like'%"AKTIF":"True"%' var mı
        public byte? ASTATU { get; set; }
               
        //companies
        public string AMENSEI { get; set; }
               
        //barcode
        public string ANAKKOD { get; set; }
               
        //creation date
        public decimal? ACRDATE { get; set; }
               
        //last update date
        public decimal? ALUDATE { get; set; }
               
        //last update user
        public string ALUUSER { get; set; }
               
        //ATIP.VOLUME
        public float? AKAPZEMIN { get; set; }
               
        //AracCapacity
        public int? AKAPNOKTA { get; set; }

    }
}
