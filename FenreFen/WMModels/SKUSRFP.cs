/*
 * Maps an SKUSRFP row keyed by the database-generated SSID. SCDATE, SLUDAT, the two Single values
 * and SMISRET are non-nullable, so unset values store 0 or false.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	
	[Table("SKUSRFP")]
	[DataContract(Namespace = "")]
	public partial class SKUSRFP : IModelBase {
		public String SSIRKD { get; set; }
		public String SSKU { get; set; }
		public Decimal SCDATE { get; set; }
		public Decimal SLUDAT { get; set; }
		public String SLUUSR { get; set; }
		[Key]
		public Int64 SSID { get; set; }
		public Single SMAXENTRY { get; set; }
		public Single SMAXDISPATCH { get; set; }
		public Boolean SMISRET { get; set; }
	}
}
