/*
 * Segment classes for an MBGMCR03 XML document: an E1ICHD0 header with a flat list of E1ICIT0
 * items, plus a separate E1CMCCO segment. Each class writes and reads its SEGMENT value as an XML
 * attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    /// <summary>
    /// MJAHR, BUDAT and SYDAT are int here, so XmlSerializer must parse their text as whole
    /// numbers. A non-numeric value fails the whole read, and an absent element leaves the value 0.
    /// </summary>
    public class E1ICHD0
    {
        public string MBLNR { get; set; }
        public int MJAHR { get; set; }
        public int BUDAT { get; set; }
        public int SYDAT { get; set; }

        /// <summary>
        /// This value is written as SEGMENT="..." on the element itself rather than as a child
        /// element.
        /// </summary>
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        /// <summary>
        /// XmlElement on a list makes each E1ICIT0 appear directly inside E1ICHD0, with no wrapping
        /// element. The initializer keeps the list empty rather than null when no items are
        /// present.
        /// </summary>
        [XmlElement("E1ICIT0")]
        public List<E1ICIT0> E1ICIT0_List { get; set; } = new List<E1ICIT0>();
    }

    public class E1CMCCO
    {
        public string ZEITP { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
    /// <summary>
    /// Amounts and quantities are decimal and are parsed through XmlConvert's invariant format. A
    /// value such as 12.50 parses, but 12,50 or an empty element makes deserialization throw. All
    /// other fields stay strings.
    /// </summary>
    public class E1ICIT0
    {
        public string ZEILE { get; set; }
        public string BWART { get; set; }
        public string MATNR { get; set; }
        public string WERKS { get; set; }
        public string LGORT { get; set; }
        public string KDPOS { get; set; }
        public string KDEIN { get; set; }
        public string SHKZG { get; set; }
        public string WAERS { get; set; }
        public decimal DMBTR { get; set; }
        public decimal BNBTR { get; set; }
        public decimal MENGE { get; set; }
        public string MEINS { get; set; }
        public string KOKRS { get; set; }
        public string BUKRS { get; set; }
        public string RSNUM { get; set; }
        public string RSPOS { get; set; }
        public string PALAN { get; set; }
        public string PAOBJ { get; set; }
        public string PRCTR { get; set; }
        public string PS_PS { get; set; }
        public string AUFPL { get; set; }
        public decimal MGVBR { get; set; }
        public decimal MUVBR { get; set; }
        public string XLABS { get; set; }
        /// <summary>
        /// SYDAT is a string here, while the header's SYDAT is an int, so an item keeps whatever
        /// text it was sent.
        /// </summary>
        public string SYDAT { get; set; }
        public decimal MZUBB { get; set; }
        public decimal MZUKB { get; set; }
        public decimal MAGBB { get; set; }
        public decimal MAGKB { get; set; }
        public decimal WZUBB { get; set; }
        public decimal WAGBB { get; set; }
        public decimal WGVBR { get; set; }
        public decimal WUVBR { get; set; }
        public decimal BVKON { get; set; }
        public decimal BVBEW { get; set; }
        public decimal BWERT { get; set; }
        public decimal WAGINV { get; set; }
        public decimal WZUINV { get; set; }
        public decimal BWERTVINV { get; set; }
        public string UMMAT { get; set; }
        public string UMWRK { get; set; }
        public string UMLGO { get; set; }
        public decimal VKWRT { get; set; }
        public string MATKL { get; set; }
        public string UMLKZ { get; set; }
        public string BKLAS { get; set; }
        public string BLDAT { get; set; }
        public string EBELP { get; set; }
        public string DMBUM { get; set; }
        public string WERTU { get; set; }
        public string MENGU { get; set; }
        public string VGART { get; set; }
        public string MATNR_EXTERNAL { get; set; }
        public string MATNR_GUID { get; set; }
        public string UMMAT_EXTERNAL { get; set; }
        public string UMMAT_GUID { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }

}
