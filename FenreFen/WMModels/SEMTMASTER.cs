/*
 * Maps a SEMTMASTER row, and the [DataMember] orders fix the serialized sequence from SMUKOD first
 * to SMLUUS last. With no [Key], [ExplicitKey] or Id property, Dapper.Contrib can insert it but
 * has no key for Get, Update or Delete.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	
	[Table("SEMTMASTER")]
	[DataContract(Namespace = "")]
	public partial class SEMTMASTER : IModelBase {
		[DataMember(Order = 0)]
		public String SMUKOD { get; set; }
		[DataMember(Order = 1)]
		public String SMILKOD { get; set; }
		[DataMember(Order = 2)]
		public String SMILCEKOD { get; set; }
		[DataMember(Order = 3)]
		public String SMKOD { get; set; }
		[DataMember(Order = 4)]
		public String SMDESC { get; set; }
		[DataMember(Order = 5)]
		public Nullable<DateTime> SMCDAT { get; set; }
		[DataMember(Order = 6)]
		public Nullable<DateTime> SMLUDT { get; set; }
		[DataMember(Order = 7)]
		public String SMLUUS { get; set; }
	}
}
