/*
 * One named column value of a view row. Value is typed object so any column type fits, and the
 * constructor sets both fields.
 */
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "ViewColumn")]
    public class ViewColumnModel
    {
        [DataMember(Order = 0)]
        public string Name;
        [DataMember(Order = 1)]
        public object Value;

        public ViewColumnModel(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
