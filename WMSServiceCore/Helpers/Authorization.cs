using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using System.Web;

namespace WMSServiceCore.Helpers
{
    public class Authorization
    {
        /// <summary>
        /// Looks the user up in the integration database, using the single- or multi-connection
        /// query. isPasswordEncrypted is accepted but not read here.
        /// </summary>
        public ServiceUserModel AuthControl(string username, string password, bool isPasswordEncrypted = false, bool isMultiConnection = false)
        {
            ServiceUserRepository _userRepo = new ServiceUserRepository(ConnectionSettings.Entegrasyon);
            FirmaRepository firmaRepo = new FirmaRepository(ConnectionSettings.Entegrasyon);
            ServiceUserModel user = null;
            if (!isMultiConnection)
                user = _userRepo.checkUser_getConnStr(username, password, 1);
            else
                user = _userRepo.checkUser_getMultiConnStr(username, password, 1);
            if (user != null)
            {
                var tmpFirma = firmaRepo.Get(user.firm_id);
                // Replaces firm_id with the Id of the matching company record, or 0 when none is
                // found, so callers can test for 0.
                user.firm_id = (long)(tmpFirma != null ? tmpFirma.Id : 0);
            }
            return user;

        }
    }
}
