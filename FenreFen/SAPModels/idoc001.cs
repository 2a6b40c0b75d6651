/*
 * Models an E1VPDLH segment that holds one Z1VPDLH child and a flat list of E1VPDLI items, with
 * SEGMENT as an attribute on each. Property initializers set the defaults, so a new E1VPDLH
 * already has an empty Z1VPDLH and an empty item list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1VPDLH : Interfaces.IModelBase
    {
        public string VBELN_VL { get; set; }
        public string VBELN { get; set; }
        public string TANUM { get; set; }
        public string KODAT { get; set; }
        public string KOUHR { get; set; }
        public string KOMUE { get; set; }
        public string WABUC { get; set; }
        public string WADAT_IST { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        /// <summary>
        /// Because Z1VPDLH is never null by default, an E1VPDLH serialized without setting it still
        /// emits an empty Z1VPDLH element.
        /// </summary>
        [XmlElement("Z1VPDLH")]
        public Z1VPDLH Z1VPDLH { get; set; } = new Z1VPDLH();
        /// <summary>
        /// Each E1VPDLI becomes a repeated sibling element after Z1VPDLH, with no wrapper element.
        /// </summary>
        [XmlElement("E1VPDLI")]
        public List<E1VPDLI> E1VPDLI_List { get; set; } = new List<E1VPDLI>();
    }

    public class Z1VPDLH
    {
        public string LIFEX { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }


    public class E1VPDLI
    {
        public string VBELN_VL { get; set; }
        public string POSNR_VL { get; set; }
        public string VBELN { get; set; }
        public string POSNN { get; set; }
        public string VBTYP_N { get; set; }
        public string PIKMG { get; set; }
        public string TAQUI { get; set; }
        public string CHARG { get; set; }
        public string MATNR { get; set; }
        public string MATNR_VERSION { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
