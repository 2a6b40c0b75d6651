/*
 * Maps URT_FIRKISIT rows for Dapper.Contrib, keyed jointly by three caller-supplied strings that
 * Insert writes as given and Update and Delete match together.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("URT_FIRKISIT")]
    public class URT_FIRKISIT : IModelBase
    {
        [ExplicitKey]
        public string UKSIRKOD { get; set; }
        [ExplicitKey]
        public string UKDEPO { get; set; }
        [ExplicitKey]
        public string UKFIRKOD { get; set; }
        public decimal? UKCDATE { get; set; }
        public string UKCUSER { get; set; }
    }


}
