/*
 * Maps an XML element with a TNDR_TRKID child element and a SEGMENT attribute.
 */
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1EDT57
    {     

        public string TNDR_TRKID { get; set; }


        /// <summary>
        /// The blank line below does not detach this attribute from SEGMENT.
        /// </summary>
        [XmlAttribute(AttributeName = "SEGMENT")]

        public string SEGMENT { get; set; }
    }
}
