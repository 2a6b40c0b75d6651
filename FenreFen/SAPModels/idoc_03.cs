/*
 * Models an E1VPACD segment that holds two flat lists, E1VPACH elements followed by E1VPACI
 * elements. Each list starts empty through its initializer, and both are written as repeated
 * siblings in that order. Every class carries SEGMENT as an attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1VPACD : Interfaces.IModelBase
    {
        public string VBELN { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        [XmlElement("E1VPACH")]
        public List<E1VPACH> E1VPACH_List { get; set; } = new List<E1VPACH>();
        [XmlElement("E1VPACI")]
        public List<E1VPACI> E1VPACI_List { get; set; } = new List<E1VPACI>();
    }

    public class E1VPACH
    {
        public string EXIDV { get; set; }
        /// <summary>
        /// These three fields are decimal rather than string, so XmlSerializer parses them as
        /// numbers and an empty or non-numeric element fails deserialization. When writing, they
        /// are always present and show 0 if never set.
        /// </summary>
        public decimal BRGEW { get; set; }
        public decimal NTGEW { get; set; }
        public decimal TARAG { get; set; }
        public string GEWEI { get; set; }
        public string ERNAM { get; set; }
        public string ERDAT { get; set; }
        public string ERUHR { get; set; }
        public string VHILM { get; set; }
        public string LAENG { get; set; }
        public string BREIT { get; set; }
        public string HOEHE { get; set; }
        public string MEABM { get; set; }
        public string EXIDV2 { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }

    /// <summary>
    /// Every field here is a string, so an empty TMENG reads as an empty string, unlike the decimal
    /// fields of E1VPACH.
    /// </summary>
    public class E1VPACI
    {
        public string EXIDV_OB { get; set; }
        public string VBELN { get; set; }
        public string POSNR { get; set; }
        public string TMENG { get; set; }
        public string VRKME { get; set; }
        public string MATNR { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
