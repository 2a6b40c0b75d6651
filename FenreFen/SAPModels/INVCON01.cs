/*
 * Root INVCON01 element; its constructor pre-creates IDOC, so the property starts non-null.
 */
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    [XmlRoot(ElementName = "INVCON01")]
    public class INVCON01
    {
        public INVCON01()
        {
            IDOC = new IDOC_9();
        }

        public IDOC_9 IDOC { get; set; }
    }

}
