/*
 * Maps an RAPFILE_TP01 row keyed by PRSKOD and PRF00 together, both supplied by the caller.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	[Table("RAPFILE_TP01")]
	[DataContract(Namespace = "")]
	public partial class RAPFILE_TP01 : IModelBase {
		/// <summary>
		/// The ignore attributes affect only serialization. Dapper.Contrib still writes both keys
		/// and matches on them, while XmlSerializer, which ignores [DataContract], writes just the
		/// five Decimal values.
		/// </summary>
		[ExplicitKey]
		[XmlIgnore]
		[IgnoreDataMember]
		public String PRSKOD { get; set; }
		[ExplicitKey]
		[XmlIgnore]
		[IgnoreDataMember]
		public String PRF00 { get; set; }
		public Nullable<Decimal> GOZSN { get; set; }
		public Nullable<Decimal> KOLSN { get; set; }
		public Nullable<Decimal> SKUSN { get; set; }
		public Nullable<Decimal> TOPSN { get; set; }
		public Nullable<Decimal> ILVSN { get; set; }
	}
}
