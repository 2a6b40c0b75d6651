/*
 * Holds the E1EDT20 segment and its child segments for an ORDERS05 XML document. E1EDT20 is the
 * only class here that implements IModelBase. It nests repeated E1ADRM4 and E1EDT10 segments and
 * single E1EDT47, E1EDT57 and E1EDL20 segments.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1EDT20 : IModelBase
    {
        public string SHTYP { get; set; }
        public string SIGNI { get; set; }
        public string EXTI2 { get; set; }
        public string TPBEZ { get; set; }
        public string STTRG { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        /// <summary>
        /// Both lists are read from repeated elements placed directly inside E1EDT20, and on a new
        /// object they start empty, never null.
        /// </summary>
        [XmlElement("E1ADRM4")]
        public List<E1ADRM4> E1ADRM4_List { get; set; } = new List<E1ADRM4>();

        [XmlElement("E1EDT10")]
        public List<E1EDT10> E1EDT10_List { get; set; } = new List<E1EDT10>();

        /// <summary>
        /// These three single children are created up front, so a new E1EDT20 writes them as
        /// elements even when nothing was filled in.
        /// </summary>
        [XmlElement("E1EDT47")]
        public E1EDT47 E1EDT47 { get; set; } = new E1EDT47();

        [XmlElement("E1EDT57")]
        public E1EDT57 E1EDT57 { get; set; } = new E1EDT57();

        /// <summary>
        /// The property type is E1EDL20_22, but the XML element name stays E1EDL20.
        /// </summary>
        [XmlElement("E1EDL20")]
        public E1EDL20_22 E1EDL20 { get; set; } = new E1EDL20_22();
    }

    public class E1ADRM4
    {
        public string PARTNER_Q { get; set; }
        public string PARTNER_ID { get; set; }
        /// <summary>
        /// This child has no initializer, so it stays null unless the XML contains it.
        /// </summary>
        public E1ADRE4 E1ADRE4 { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
    public class E1ADRE4
    {
        public string EXTEND_Q { get; set; }
        public string EXTEND_D { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

    }
    public class E1EDT10
    {
        public string QUALF { get; set; }
        public string NTANF { get; set; }
        public string NTANZ { get; set; }
        public string NTEND { get; set; }
        public string NTENZ { get; set; }
        public string ISDD { get; set; }
        public string ISDZ { get; set; }
        public string IEDD { get; set; }
        public string IEDZ { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
