/*
 * Maps a PROP_MASTER row for Dapper.Contrib under a three-part key that the caller supplies. With
 * no [DataMember], DataContractSerializer writes none of its values.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	[Table("PROP_MASTER")]
	[DataContract(Namespace = "")]
	public partial class PROP_MASTER : IModelBase {
		/// <summary>
		/// PRSKOD, PRTBNM and PRPCODE together form the key. Insert writes all three as given, and
		/// Update and Delete match on all of them.
		/// </summary>
		[ExplicitKey]
		public String PRSKOD { get; set; }		
		[ExplicitKey]
		public String PRTBNM { get; set; }
		[ExplicitKey]
		public Int16 PRPCODE { get; set; }
		/// <summary>
		/// PRID has no key attribute, so Insert writes it like any column, as 0 if unset.
		/// </summary>
		public Int64 PRID { get; set; }
		public Nullable<Byte> PRVALTP { get; set; }
		public String PRDESC { get; set; }
		public Nullable<Byte> PRPRM1 { get; set; }
		public Nullable<Byte> PRPRM2 { get; set; }
		public Nullable<Byte> PRPRM3 { get; set; }
		public Nullable<Byte> PRPRM4 { get; set; }
		public Nullable<Byte> PRPRM5 { get; set; }
		public Nullable<Byte> PRPRM6 { get; set; }
		public Nullable<Byte> PRPRM7 { get; set; }
		public Nullable<Byte> PRPRM8 { get; set; }
		public Nullable<Byte> PRPRM9 { get; set; }
		public Nullable<Byte> PRPRM10 { get; set; }
		public Nullable<Decimal> PRCDATE { get; set; }
		public Nullable<Decimal> PRUDATE { get; set; }
		public String PTUUSER { get; set; }
		public String PRSQL { get; set; }
	}
}
