/*
 * Pairs a licence with its database and URL connection lists. Both lists start empty rather than
 * null, while licence starts null.
 */
using System.Collections.Generic;

namespace FenreFen.Lisans.Models
{
    public class LicenceReturnModel
    {
        #region Public Properties

        public LicenceModel licence;
        public List<LicenceConnectionModel> DB_connections = new List<LicenceConnectionModel>();
        public List<LicenceConnectionModel> URL_connections = new List<LicenceConnectionModel>();
        #endregion Public Properties
    }
}
