using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	[Table("PER_AUTH_GROUP ")]
	[DataContract(Namespace = "")]
	public partial class PER_AUTH_GROUP : IModelBase {
		/// <summary>
		/// [Table] and [ExplicitKey] decide how Dapper.Contrib reads and writes this row. [DataContract]
		/// with no [DataMember] on any property means DataContractSerializer writes none of these
		/// values.
		/// </summary>
		public String PYSKOD { get; set; }
		/// <summary>
		/// Under [ExplicitKey], Insert writes the caller's PYYKOD value.
		/// </summary>
		[ExplicitKey]
		public String PYYKOD { get; set; }
		public String PYYACK { get; set; }
		public Nullable<Decimal> PYCDAT { get; set; }
		public Nullable<Decimal> PYUDAT { get; set; }
		public String PYLUPU { get; set; }
	}
}
