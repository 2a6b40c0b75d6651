
namespace WMSServiceCore.Models
{
    /// <summary>
    /// One required-field rule of ServiceControlFields.json: FieldName of TableName must have a value.
    /// </summary>
    public class ServiceControlModel
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }
    }
}
