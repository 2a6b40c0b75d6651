using FenreFen.Lisans.Repositories;

namespace RalraTec.Helpers
{
    /// <summary>
    /// Set at the start from the ENT connection: the licence check and the token error log use it.
    /// </summary>
    public static class Common
    {
        public static string LogConnStr;
        public static LicenceLogRepository licenceLogRep;
    }
}
