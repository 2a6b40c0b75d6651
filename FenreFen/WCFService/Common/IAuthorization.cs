/*
 * Contract for checking a user name and password; it returns nothing.
 */
using System.ServiceModel;

namespace FenreFen.WCFService.Common
{
    public interface IAuthorization
    {
        void AuthControl(string username, string password);
    }
}
