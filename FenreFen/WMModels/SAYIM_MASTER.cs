/*
 * Maps a SAYIM_MASTER row for Dapper.Contrib, keyed by the database-generated id rather than by
 * any code column. With [DataContract] but no [DataMember], DataContractSerializer writes none of
 * its values.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	[Table("SAYIM_MASTER")]
	[DataContract(Namespace = "")]
	public partial class SAYIM_MASTER : IModelBase {
		public String SMSKOD { get; set; }
		/// <summary>
		/// SMSSNO is a non-nullable Decimal, so a row inserted without setting it stores 0, not
		/// NULL.
		/// </summary>
		public Decimal SMSSNO { get; set; }
		public Nullable<Decimal> SMLSNO { get; set; }
		public String SPAKOD { get; set; }
		public String SPBKOD { get; set; }
		public String SPKKOD { get; set; }
		public String SPYKOD { get; set; }
		public Nullable<Decimal> SPKKAT { get; set; }
		public Nullable<Decimal> SPGKOD { get; set; }
		public Nullable<Decimal> SPPERS { get; set; }
		public Nullable<Decimal> SPBTAR { get; set; }
		public Nullable<Decimal> SPBTIM { get; set; }
		public Nullable<Decimal> SPETAR { get; set; }
		public Nullable<Decimal> SPETIM { get; set; }
		public Nullable<Decimal> SGBTAR { get; set; }
		public Nullable<Decimal> SGBTIM { get; set; }
		public Nullable<Decimal> SGETAR { get; set; }
		public Nullable<Decimal> SGETIM { get; set; }
		public Nullable<Decimal> SMOTAR { get; set; }
		public Nullable<Decimal> SMOTIM { get; set; }
		public Nullable<DateTime> SMETAR { get; set; }
		public Nullable<Byte> SMATIP { get; set; }
		public Nullable<Decimal> SSTATU { get; set; }
		public Nullable<Int32> SMSTIP { get; set; }
		public Nullable<Decimal> SMCRDT { get; set; }
		public Nullable<Decimal> SMLUPD { get; set; }
		public String SMLUPU { get; set; }		
		/// <summary>
		/// Insert omits id and returns the value the database assigns. Update and Delete match on
		/// id alone, and Update rewrites every other column from this object.
		/// </summary>
		[Key]
		public Int64 id { get; set; }
		public String SMEXTNO { get; set; }
		public String SMREASON { get; set; }
		public Nullable<Byte> SMSERI { get; set; }
	}
}
