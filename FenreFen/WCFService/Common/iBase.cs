/*
 * Base service contract that checks authorization from a WRequest.
 */
namespace FenreFen.WCFService.Common
{
    public interface IBase
    {
        bool AuthorizationControl(WRequest req);
    }
}
