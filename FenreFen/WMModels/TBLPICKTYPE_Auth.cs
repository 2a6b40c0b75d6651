/*
 * Maps the TBLPICKTYPE_Auth table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("TBLPICKTYPE_Auth")]
    public class TBLPICKTYPE_Auth : IModelBase
    {
        public string company { get; set; }
        public string warehouse { get; set; }
        public string pick_type { get; set; }
        public int? permit { get; set; }
        public DateTime? cr_date { get; set; }
        public DateTime? upd_date { get; set; }
        public int? userid { get; set; }

        /// <summary>
        /// Dapper.Contrib finds the [Key] by its attribute, not by where it sits. Insert omits id
        /// and returns the generated value.
        /// </summary>
        [Key]
        public long id { get; set; }
    }
}
