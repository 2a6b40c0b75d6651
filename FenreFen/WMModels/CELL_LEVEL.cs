/*
 * Maps one row of the CELL_LEVEL table for Dapper.Contrib. The key is made of three string columns
 * that the caller fills before Insert, because none of them is generated.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("CELL_LEVEL")]
    [DataContract(Namespace = "")]
    public class CELL_LEVEL : IModelBase
    {
        /// <summary>
        /// Update and Delete put YLSKOD, YLDEPO and YLSVY together in the WHERE clause, so an
        /// object with any key value changed matches a different row or none.
        /// </summary>
        [ExplicitKey]
        public string YLSKOD { get; set; }

        [ExplicitKey]
        public string YLDEPO { get; set; }

        [ExplicitKey]
        public string YLSVY { get; set; }

        public string YLSVYT { get; set; }

        public decimal? YLCDAT { get; set; }

        public decimal? YLUDAT { get; set; }

        public string YLUSER { get; set; }
    }
}
