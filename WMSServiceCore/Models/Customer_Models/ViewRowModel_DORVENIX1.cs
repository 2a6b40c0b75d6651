
/*
 * Declares an empty class with no fields or methods.
 */
namespace WMSServiceCore.Models.Customer_Models
{
    public class ViewRowModel_DORVENIX1
    {
    }
}
