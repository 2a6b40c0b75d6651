/*
 * Maps a SIPMASTER_DGT row for Dapper.Contrib under a key made of SVSKOD and SVSIPN together.
 * Several values come as a nullable DateTime followed by a nullable Int32 named with By. Every
 * value-typed property is nullable, so unset fields write NULL. With [DataContract] but no
 * [DataMember], DataContractSerializer writes none of them.
 */
using System;

namespace FenreFen.WMModels {
	using FenreFen.Interfaces;
	using Dapper.Contrib.Extensions;
	using System.Runtime.Serialization;


	
	[Table("SIPMASTER_DGT")]
	[DataContract(Namespace = "")]
	public partial class SIPMASTER_DGT : IModelBase {
		/// <summary>
		/// Both key strings must be set before Insert, which writes them as given. Update and
		/// Delete match on the pair, and Get by a single id cannot address this composite key.
		/// </summary>
		[ExplicitKey]
		public String SVSKOD { get; set; }
		[ExplicitKey]
		public String SVSIPN { get; set; }
		public Nullable<Int64> SV_TMID { get; set; }
		public Nullable<DateTime> SV_CRTAR { get; set; }
		public Nullable<DateTime> SV_GRTAR { get; set; }
		public Nullable<DateTime> SV_SBTAR { get; set; }
		public Nullable<Int32> SV_StartedBy { get; set; }
		public Nullable<DateTime> SV_STTAR { get; set; }
		public Nullable<Int32> SV_CompletedBy { get; set; }
		public Nullable<DateTime> SV_ONTAR { get; set; }
		public Nullable<Int32> SV_ConfirmedBy { get; set; }
		public Nullable<DateTime> SV_DCTAR { get; set; }
		public Nullable<Int32> SV_ExitedBy { get; set; }
		public Nullable<DateTime> SV_MVTAR { get; set; }
		public Nullable<Int32> SV_CustomerArrivedBy { get; set; }
		public Nullable<DateTime> SV_MATAR { get; set; }
		public Nullable<Int32> SV_CustomerReceivedBy { get; set; }
		public Nullable<DateTime> SV_KBTAR { get; set; }
		public Nullable<DateTime> SV_KBITTAR { get; set; }
		public Nullable<DateTime> SV_LoadingStartDate { get; set; }
		public Nullable<DateTime> SV_LoadingEndDate { get; set; }
		public Nullable<Int32> SV_LoadingBy { get; set; }
		public Nullable<DateTime> SV_CancelDate { get; set; }
		public Nullable<Int32> SV_CanceledBy { get; set; }		
		public Nullable<DateTime> SV_CDATE { get; set; }
		public String SV_CUSER { get; set; }
		public String SV_PLAKA { get; set; }
		public Nullable<Decimal> SV_SYIL { get; set; }
		public Nullable<Decimal> SV_SNO { get; set; }
		public Nullable<Decimal> SV_IRNO { get; set; }
		public Nullable<Byte> SV_ESTAT { get; set; }
		public String SV_DAGRMP { get; set; }
		public Nullable<DateTime> SV_FSTAR { get; set; }
		public Nullable<Int64> SV_SMID { get; set; }
		public Nullable<Int64> SV_DGCELLID { get; set; }
		public Nullable<DateTime> SV_TruckDeliveryDate { get; set; }
		public Nullable<Int32> SV_TruckDeliveredBy { get; set; }
		/// <summary>
		/// Being a nullable Boolean, it holds three states: true, false or NULL.
		/// </summary>
		public Nullable<Boolean> SV_LoadingCompleted { get; set; }
		public Nullable<DateTime> SV_MANIRSTAR { get; set; }
		public Nullable<Int64> SV_SEVKID { get; set; }
	}
}
