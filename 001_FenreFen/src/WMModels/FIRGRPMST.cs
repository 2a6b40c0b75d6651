using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Group row keyed only by FGGKOD, so Update and Delete match every row sharing that code,
    /// whatever FGSKOD holds.
    /// </summary>
    [Table("FIRGRPMST")]
    public class FIRGRPMST : IModelBase
    {
        public string FGSKOD { get; set; }
        [ExplicitKey]
        public string FGGKOD { get; set; }
        public string FGGTAN { get; set; }
        public decimal? FGCRDATE { get; set; }
        public decimal? FGLUDATE { get; set; }
        public string FGLUUSER { get; set; }
    }
}
