using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Group row keyed by FGSKOD and FGGKOD, so Update and Delete match only the row
    /// of that company with that code.
    /// </summary>
    [Table("FIRGRPMST")]
    public class FIRGRPMST : IModelBase
    {
        [ExplicitKey]
        public string FGSKOD { get; set; }
        [ExplicitKey]
        public string FGGKOD { get; set; }
        public string FGGTAN { get; set; }
        public decimal? FGCRDATE { get; set; }
        public decimal? FGLUDATE { get; set; }
        public string FGLUUSER { get; set; }
    }
}
