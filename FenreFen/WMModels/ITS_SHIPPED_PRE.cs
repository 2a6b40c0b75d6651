/*
 * Maps rows of ITS_SHIPPED_PRE for Dapper.Contrib and serializes them in a fixed element order set
 * by DataMember Order 1 through 42. The identity key is excluded from both XmlSerializer and
 * DataContractSerializer output, so a deserialized instance carries id 0 until it is read from or
 * inserted into the table. Apart from PALETNO and the key, every value-typed column is nullable.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ITS_SHIPPED_PRE")]
    [DataContract(Namespace = "")]
    public class ITS_SHIPPED_PRE : IModelBase
    {
        /// <summary>
        /// [Key] makes id a database-generated identity that Insert omits and that Update and
        /// Delete match on. [XmlIgnore] and [IgnoreDataMember] keep it out of both serializers, so
        /// it cannot round-trip through XML.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long id { get; set; }

        [DataMember(Order = 1)]
        public long? ITS_ID { get; set; }

        [DataMember(Order = 2)]
        public string SIRKOD { get; set; }

        [DataMember(Order = 3)]
        public string DEPO { get; set; }

        [DataMember(Order = 4)]
        public string HARTIP { get; set; }

        [DataMember(Order = 5)]
        public string ORDERNO { get; set; }

        [DataMember(Order=6)]
        public string FIRKOD { get; set; }

        [DataMember(Order = 7)]
        public string SKU { get; set; }

        [DataMember(Order = 8)]
        public string BARCODE { get; set; }

        /// <summary>
        /// Five INBARCODEn and INBARTYPEn pairs take consecutive Orders 9 to 18, with the code
        /// before the type in each pair. Changing any Order changes where that element is written
        /// relative to the others.
        /// </summary>
        [DataMember(Order = 9)]
        public string INBARCODE1 { get; set; }

        [DataMember(Order = 10)]
        public string INBARTYPE1 { get; set; }

        [DataMember(Order = 11)]
        public string INBARCODE2 { get; set; }

        [DataMember(Order = 12)]
        public string INBARTYPE2 { get; set; }

        [DataMember(Order = 13)]
        public string INBARCODE3 { get; set; }

        [DataMember(Order = 14)]
        public string INBARTYPE3 { get; set; }
        
        [DataMember(Order = 15)]
        public string INBARCODE4 { get; set; }

        [DataMember(Order = 16)]
        public string INBARTYPE4 { get; set; }

        [DataMember(Order = 17)]
        public string INBARCODE5 { get; set; }

        [DataMember(Order = 18)]
        public string INBARTYPE5 { get; set; }

        [DataMember(Order = 19)]
        public string GTIN { get; set; }

        [DataMember(Order = 20)]
        public string SEQ { get; set; }

        /// <summary>
        /// EXPDATE is held as a string rather than a date, so this model does no date parsing or
        /// validation.
        /// </summary>
        [DataMember(Order = 21)]
        public string EXPDATE { get; set; }

        [DataMember(Order = 22)]
        public string LOT { get; set; }

        [DataMember(Order = 23)]
        public decimal? QTY { get; set; }

        [DataMember(Order = 24)]
        public DateTime? CRDATE { get; set; }

        [DataMember(Order = 25)]
        public string CRUSER { get; set; }

        [DataMember(Order = 26)]
        public byte? STATU { get; set; }

        [DataMember(Order = 27)]
        public byte? TYPE { get; set; }

        [DataMember(Order = 28)]
        public long? ATFNO { get; set; }

        /// <summary>
        /// PALETNO is a non-nullable long, unlike the other numeric columns, so a new instance
        /// serializes and inserts 0 unless it is set.
        /// </summary>
        [DataMember(Order = 29)]
        public long PALETNO { get; set; }

        [DataMember(Order = 30)]
        public DateTime? UPDDATE { get; set; }

        [DataMember(Order = 31)]
        public string UPDUSER { get; set; }

        /// <summary>
        /// TRANSID is a nullable Guid. When it is unset, DataContractSerializer writes it as an
        /// element marked nil.
        /// </summary>
        [DataMember(Order = 32)]
        public Guid? TRANSID { get; set; }

        [DataMember(Order = 33)]
        public string DISPORDER { get; set; }

        [DataMember(Order = 34)]
        public string DISPORDERSEQ { get; set; }

        [DataMember(Order = 35)]
        public long? BOXID { get; set; }

        [DataMember(Order = 36)]
        public DateTime? BOXDATE { get; set; }

        [DataMember(Order = 37)]
        public decimal? IAKTAR { get; set; }

        [DataMember(Order = 38)]
        public DateTime? IADATE { get; set; }


        [DataMember(Order = 39)]
        public string NOTIFICATION_TYPE { get; set; }

        [DataMember(Order = 40)]
        public string NOTIFICATION_CODE { get; set; }

        [DataMember(Order = 41)]
        public int? DISP_TYPE { get; set; }

        [DataMember(Order = 42)]
        public int? TRNSTAT { get; set; }


    }
}
