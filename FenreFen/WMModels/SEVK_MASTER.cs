/*
 * Maps a SEVK_MASTER row for Dapper.Contrib, keyed by the database-generated id. Each public
 * property is read and written as the column of the same name. Unlike the models that carry
 * [DataContract], it has no serialization attributes.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;


	
	[Table("SEVK_MASTER")]
	public partial class SEVK_MASTER : IModelBase {
		/// <summary>
		/// Insert leaves id out and returns the new identity. Update writes all other properties
		/// back, so an object filled only partly before Update overwrites the missing columns with
		/// NULL or 0.
		/// </summary>
		[Key]
		public Int64 id { get; set; }
		public String SMSKOD { get; set; }
		/// <summary>
		/// SMSYIL and SMSNO are non-nullable, so an unset value is stored as 0.
		/// </summary>
		public Decimal SMSYIL { get; set; }
		public Decimal SMSNO { get; set; }
		public String SMAKOD { get; set; }
		public String SMHKOD { get; set; }
		public Nullable<Decimal> SMSTPA { get; set; }
		public Nullable<Decimal> SMSTBB { get; set; }
		public Nullable<Decimal> SMPYTR { get; set; }
		public Nullable<Decimal> SMGYTR { get; set; }
		public String SMDOKN { get; set; }
		public Nullable<Decimal> SMDBTR { get; set; }
		public Nullable<Decimal> SMABTR { get; set; }
		public Nullable<Decimal> SMAGTR { get; set; }
		public String SMAPLK { get; set; }
		public Nullable<Decimal> SMAVTR { get; set; }
		public Nullable<Decimal> SMAVZM { get; set; }
		public String SMASAD { get; set; }
		public String SMEHNO { get; set; }
		public Nullable<Decimal> SMYBTR { get; set; }
		public Nullable<Decimal> SMYBSA { get; set; }
		public Nullable<Decimal> SMYSTR { get; set; }
		public Nullable<Decimal> SMYSSA { get; set; }
		public String SMVARD { get; set; }
		public String SMYKNO { get; set; }
		public Nullable<Decimal> SMPERN { get; set; }
		public String SMFRKN { get; set; }
		public Nullable<Decimal> SMSTAT { get; set; }
		public String SMBKOD { get; set; }
		public Nullable<Decimal> SMSTIP { get; set; }
		public String SMTTIP { get; set; }
		public Nullable<Decimal> SMCRDT { get; set; }
		public Nullable<Decimal> SMLUPD { get; set; }
		public String SMLUPU { get; set; }
		public String SMYED1 { get; set; }
		public Nullable<Decimal> SMYED2 { get; set; }
		public String SMYED3 { get; set; }
		/// <summary>
		/// SEVK_PRIO and SEVK_ONC are nullable Int32, so null writes NULL and reads back from NULL
		/// without error.
		/// </summary>
		public Nullable<Int32> SEVK_PRIO { get; set; }
		public Nullable<Int32> SEVK_ONC { get; set; }		
		public String SORJRAMP { get; set; }
		public String SMNTIP { get; set; }
		public String SMATIP { get; set; }
		public Nullable<Decimal> SMKM { get; set; }
		public String SMDRIVER { get; set; }
		public Nullable<Int32> SMPICKSORT { get; set; }
		public Nullable<Int64> SMLOCID { get; set; }
		public String SMKIMLIK { get; set; }
	}
}
