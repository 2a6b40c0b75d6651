/*
 * Maps the CELL table for Dapper.Contrib, with YID as the database-generated key. Every other
 * public property is a plain read/write column that Insert and Update both write, since none is
 * marked Computed or Write(false). The class carries DataContract with an empty namespace but has
 * no DataMember marks, so DataContractSerializer emits none of its properties.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("CELL")]
    [DataContract(Namespace = "")]
	public class CELL : IModelBase
	{
        /// <summary>
        /// Key marks YID as generated by the database: Insert leaves it out of the column list and
        /// returns the new value, while Get, Update and Delete find the row by YID alone.
        /// </summary>
        [Key]
        public long YID { get; set; }
		public string YSIRKD { get; set; }
		public string YDEPO { get; set; }
		public string YKORID { get; set; }

        public string YYON { get; set; }
		
        /// <summary>
        /// YKAT and YGOZ are non-nullable decimals, so an instance built without setting them
        /// inserts and updates 0 rather than NULL.
        /// </summary>
        public decimal YKAT { get; set; }
		public decimal YGOZ { get; set; }

        public string YBOLGE { get; set; }
		public decimal? YTIP { get; set; }
        /// <summary>
        /// Dapper pairs each property with the column of the same name, so CellUsageType must match
        /// its column exactly even though it breaks the Y-prefixed pattern around it.
        /// </summary>
        public int? CellUsageType { get; set; }
        public int? YZONE { get; set; }
		public string YPALET { get; set; }
		public decimal? YGRUP { get; set; }
		public decimal? YKKOD { get; set; }
		public string YSKUSM { get; set; }
		public string YSKU { get; set; }
		public decimal? YLOTNO { get; set; }
		public decimal? YMAX { get; set; }
		public decimal? YREZ { get; set; }
		public decimal? YBUL { get; set; }
		public decimal? YKAD { get; set; }
		public decimal? YSAD { get; set; }
		public decimal? YSKSAD { get; set; }
		public decimal? YSKKAD { get; set; }
		public decimal? YTENI { get; set; }
		public decimal? YTBOYU { get; set; }
		public decimal? YTYUK { get; set; }
		public decimal? YTHAC { get; set; }
		public decimal? YKHAC { get; set; }
		public string YPBOL { get; set; }
		public string YPKOR { get; set; }
		public string YPYON { get; set; }
        public decimal? YPKAT { get; set; }
		public decimal? YPGOZ { get; set; }
		public string YMATRX { get; set; }
		public int? YKORNO { get; set; }
		public string YGTIP { get; set; }
		public decimal? YDURUM { get; set; }
		public decimal? YCDATE { get; set; }
		public decimal? YLUPDT { get; set; }
		public string YLUPUS { get; set; }
		public string YGYED1 { get; set; }
		public decimal? YGYED2 { get; set; }
		public string YGYED3 { get; set; }
		public decimal? YSREZ { get; set; }
		public decimal? YSAYNO { get; set; }
		public decimal? YKARTNO { get; set; }
		public string YFRKZN { get; set; }
		public string YPLOT { get; set; }
		public decimal? YAREPL { get; set; }
		/// <summary>
		/// The byte? columns from here on hold 0 to 255 or null; a larger stored number cannot be
		/// read into them.
		/// </summary>
		public byte? YMANYR { get; set; }
		public byte? YOTOYR { get; set; }
		public byte? YMANCK { get; set; }
		public byte? YOTOCK { get; set; }
		public byte? YDIGCK { get; set; }
		public byte? YPALTP { get; set; }
		public string YCDFIR { get; set; }
		public byte? YGTIP2 { get; set; }
		public string YLABEL { get; set; }
		public byte? YCUTIP { get; set; }
		public decimal? YAGR { get; set; }
		public string YDARAB { get; set; }
		public int? YDZONE { get; set; }
		public byte? YRAPSTAT { get; set; }
		public byte? YRAPSTAT2 { get; set; }
		public byte? YDRVTYPE { get; set; }
		public string YKOORDINAT { get; set; }
		public long? YBLOCKID { get; set; }
		public long? YBLOCKSEQ { get; set; }
		public byte? YPENTYPE { get; set; }
		public long? YSYMSEQ { get; set; }
		public long? PERON_ID { get; set; }
        /// <summary>
        /// YRENK, YOVERSIZE, YFIRMID and YGIRISKAP are non-nullable, so a new instance writes 0 for
        /// each, while the string YEXSKU stays NULL until set.
        /// </summary>
        public int YRENK { get; set; }
        public int YOVERSIZE { get; set; }
        public string YEXSKU { get; set; }
        public long YFIRMID { get; set; }
        public long YGIRISKAP { get; set; }
    }
}
