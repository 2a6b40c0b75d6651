/*
 * Maps one FIRMASTER_PROP row keyed by company, firm and a numeric property code, with the value
 * held in a text, a date or a float column.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WMModels
{
    [Table("FIRMASTER_PROP")]
    public class FIRMASTER_PROP : IModelBase
    {
        [ExplicitKey]
        public string FPSKOD { get; set; }
        [ExplicitKey]
        public string FPFIRM { get; set; }
        /// <summary>
        /// A decimal key must equal the stored value exactly for Update and Delete to match.
        /// </summary>
        [ExplicitKey]
        public decimal FPPROP { get; set; }
        /// <summary>
        /// Update writes every non-key column, so null value columns overwrite the stored ones.
        /// </summary>
        public string FPVAL1 { get; set; }
        public DateTime? FPVAL2 { get; set; }
        public float? FPVAL3 { get; set; }
        public DateTime? FPCDAT { get; set; }
        public DateTime? FPLDAT { get; set; }
        public string FPUSER { get; set; }
        public int? FPTMSSTAT { get; set; }
        public DateTime? FPTMSDATE { get; set; }
    }
}
