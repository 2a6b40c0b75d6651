/*
 * Flat record whose public properties carry no attributes, so any mapping or serialization goes
 * purely by property name.
 */
using System;

namespace WMSServiceCore.Models
{
    public class ITSActiveListModel
    {
        public Int64 S77ID { get; set; }
        public string KMUSTERI { get; set; }
        /// <summary>
        /// Decimal here, whereas CT_ENT_ULUS_SAS holds its CT_KOLINO as a nullable Int64.
        /// </summary>
        public Decimal S77KOLINO { get; set; }
        public Int64 SMSIPY { get; set; }
        public Int64 DISPORDER { get; set; }
        public Int32 DISP_TYPE { get; set; }
        public string CMGLNNO { get; set; }
        public string GLNNO2 { get; set; }
        /// <summary>
        /// Among the value-typed members only CRDATE and EXPDATE are nullable; the Int64, Int32 and
        /// Decimal properties default to zero.
        /// </summary>
        public DateTime? CRDATE { get; set; }
        public string S77SSCC { get; set; }
        public string GTIN { get; set; }
        public string LOT { get; set; }
        public string SEQ { get; set; }
        public DateTime? EXPDATE { get; set; }
        /// <summary>
        /// Five numbered barcode slots follow, each INBARCODEn paired with an INBARTYPEn string of
        /// the same number.
        /// </summary>
        public string INBARCODE1 { get; set; }
        public string INBARTYPE1 { get; set; }
        public string INBARCODE2 { get; set; }
        public string INBARTYPE2 { get; set; }
        public string INBARCODE3 { get; set; }
        public string INBARTYPE3 { get; set; }
        public string INBARCODE4 { get; set; }
        public string INBARTYPE4 { get; set; }
        public string INBARCODE5 { get; set; }
        public string INBARTYPE5 { get; set; }
        public string CMMUNV { get; set; }
        public string IL1 { get; set; }
        public string SMMSIP { get; set; }
    }
}
