/*
 * Maps an XML element whose four string properties are all child elements, with no attributes.
 */
namespace FenreFen.SAPModels
{
    public class E1MAKTM
    {
        public string MSGFN { get; set; }

        public string SPRAS { get; set; }
        public string MAKTX { get; set; }
        public string SPRAS_ISO { get; set; }
    }
}
