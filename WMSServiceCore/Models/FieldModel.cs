/*
 * Plain holder for one field's name, string value, integer type code and size.
 */
namespace WMSServiceCore.Models
{
    public class FieldModel
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public int FieldType { get; set; }
        public int FieldSize { get; set; }
    }
}
