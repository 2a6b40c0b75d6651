/*
 * Maps an XML element holding a VBELN child element and a SEGMENT attribute.
 */
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1EDL20_22
    {
        public string VBELN { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
