
/*
 * Declares an empty class with no fields, methods or contract attributes.
 */
namespace WMSServiceCore.Models
{
    public class OutboundOrderPropModel
    {
    }
}
