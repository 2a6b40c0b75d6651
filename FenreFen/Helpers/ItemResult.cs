/*
 * Holds the outcome for one item. LogState starts at 0 and LogMessage starts at the name of
 * LogType.Success. It also carries the entity's id, code, sub-code and company, plus three free
 * header extension strings.
 */
using static FenreFen.Helpers.Enums;

namespace FenreFen.Helpers
{
    public class ItemResult
    {
        public int LogState { get; set; } = 0;
        public string LogMessage { get; set; } = LogType.Success.ToString();
        public long EntityID { get; set; }
        public string EntityCode { get; set; }
        public string EntitySubCode { get; set; }
        public string EntityCompany { get; set; }

        public string HeaderExt1 { get; set; }
        public string HeaderExt2 { get; set; }
        public string HeaderExt3 { get; set; }
    }
}
