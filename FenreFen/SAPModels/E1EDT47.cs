/*
 * Maps an XML element whose ADD01 and TEXT1 to TEXT4 children are plain strings and whose SEGMENT
 * is an attribute.
 */
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1EDT47
    {
       public string ADD01 { get; set; }

        public string TEXT1 { get; set; }

        public string TEXT2 { get; set; }

        public string TEXT3 { get; set; }

        public string TEXT4 { get; set; }

        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }
}
