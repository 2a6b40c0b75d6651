/*
 * Maps a PROP_REF row. Dapper.Contrib's Insert leaves out PRF_ID under [Key] so the database can
 * generate it, and no property is marked for DataContractSerializer.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	[Table("PROP_REF")]
	[DataContract(Namespace = "")]
	public partial class PROP_REF : IModelBase {
		[Key]
		public Int64 PRF_ID { get; set; }
		public Nullable<Int64> PRF_REFID { get; set; }
		public String PRF_DESC { get; set; }
		public String PRF_VALUE { get; set; }
		public Nullable<DateTime> PRF_CDATE { get; set; }
		public Nullable<DateTime> PRF_LUDATE { get; set; }
		public String PRF_LUUSER { get; set; }
	}
}
