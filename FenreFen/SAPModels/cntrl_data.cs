/*
 * Defines an XmlSerializer shape with one E1MBXYH header that holds many E1MBXYI items, and each
 * item holds many E1MBXYJ entries. Plain string properties map to child elements named after the
 * property and are written in declaration order. Each SEGMENT property becomes an XML attribute
 * instead. XmlElement flattens both lists, so their entries appear as repeated siblings with no
 * wrapper element. Both lists start empty, so code can append to them without a null check.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1MBXYH
    {
        /// <summary>
        /// Because the list is created here, a new header can take items at once, and a header with
        /// no items writes no E1MBXYI elements.
        /// </summary>
        public E1MBXYH()
        {
            E1MBXYI_List = new List<E1MBXYI>();
        }
        public string BLDAT { get; set; }
        public string BUDAT { get; set; }
        public string XBLNR { get; set; }
        public string TCODE { get; set; }
        public string USNAM { get; set; }
        public string BKTXT { get; set; }

        /// <summary>
        /// SEGMENT is written as an attribute on the E1MBXYH element, and the attribute is left out
        /// when the value is null.
        /// </summary>
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        /// <summary>
        /// Each list entry is written as its own E1MBXYI element after the header's string fields.
        /// On read, every E1MBXYI child is appended to this list.
        /// </summary>
        [XmlElement("E1MBXYI")]
        public List<E1MBXYI> E1MBXYI_List { get; set; }
    }

    public class E1MBXYI
    {
        public string MATNR { get; set; }
        public string WERKS { get; set; }
        public string LGORT { get; set; }
        public string CHARG { get; set; }
        public string BWART { get; set; }
        public string KDPOS { get; set; }
        public string KDEIN { get; set; }
        public string SHKZG { get; set; }
        public string WAERS { get; set; }
        public string DMBTR { get; set; }
        public string ERFMG { get; set; }
        public string ERFME { get; set; }
        public string BPMNG { get; set; }
        public string EBELP { get; set; }
        public string RSNUM { get; set; }
        public string RSPOS { get; set; }
        public string KZBEW { get; set; }
        public string UMMAT { get; set; }
        public string UMWRK { get; set; }
        public string UMLGO { get; set; }
        public string UMCHA { get; set; }
        public string GRUND { get; set; }
        public string PAOBJNR { get; set; }
        public string PS_PSP_PNR { get; set; }
        public string AUFPL { get; set; }
        public string APLZL { get; set; }
        public string AUFPS { get; set; }
        public string BSTMG { get; set; }
        public string EXBWR { get; set; }
        public string LFBJA { get; set; }
        public string LFPOS { get; set; }
        public string SJAHR { get; set; }
        public string SMBLP { get; set; }
        public string EXVKW { get; set; }
        public string BWLVS { get; set; }
        public string VFDAT { get; set; }
        public string DABRZ { get; set; }
        public string EBELN { get; set; }
        public string ELIKZ { get; set; }
        public string SGTXT { get; set; }
        public string WEMPF { get; set; }
        public string ABLAD { get; set; }
        public string KOSTL { get; set; }
        public string AUFNR { get; set; }
        public string ANLN1 { get; set; }
        public string ANLN2 { get; set; }



        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        public string LIFNR { get; set; }
        /// <summary>
        /// This list is set by an inline initializer rather than a constructor, with the same
        /// effect as the header's list: it starts empty and is written as bare repeated E1MBXYJ
        /// elements after LIFNR.
        /// </summary>
        [XmlElement("E1MBXYJ")]
        public List<E1MBXYJ> E1MBXYJ_List { get; set; } = new List<E1MBXYJ>();
    }

    public class E1MBXYJ
    {
        public string VLIEF_AVIS { get; set; }
        public string VBELP_AVIS { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
