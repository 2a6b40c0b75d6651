using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Field layout row for printing; IPD_CODE is marked ExplicitKey, which Dapper.Contrib treats as
    /// supplied by the caller.
    /// </summary>
    [Table("IRSPRINT_DATA")]
    public class IRSPRINT_DATA : IModelBase
    {
        /// <summary>
        /// The code is chosen by the caller, so it is marked ExplicitKey and written with the
        /// rest of the row on insert.
        /// </summary>
        [ExplicitKey]
        public string IPD_CODE { get; set; }
        public string IPD_FLD { get; set; }
        public decimal? IPD_TIP { get; set; }
        public string IPD_DESC { get; set; }
        public decimal? IPD_STATU { get; set; }
        public decimal? IPD_DEFLEN { get; set; }
        /// <summary>
        /// Row and column place the field on the page grid set by the matching format.
        /// </summary>
        public decimal? IPD_SATIR { get; set; }
        public decimal? IPD_SUTUN { get; set; }
        public decimal? IPD_USGLEN { get; set; }
        public byte? IPD_ALIGNMENT { get; set; }
        public byte? IPD_FONTSIZE { get; set; }
        public decimal? IPD_BOLD { get; set; }
        public decimal? IPD_ITALIC { get; set; }
        public decimal? IPD_UNDLINE { get; set; }
        public decimal? IPD_LPAGE { get; set; }
        public byte? IPD_DTYPE { get; set; }
        public decimal? IPD_GROUP { get; set; }
        public decimal? IPD_GLINE { get; set; }
        public string IPD_CUTVAL { get; set; }
        public byte? IPD_Detail_GroupBy { get; set; }
        /// <summary>
        /// When true, IPD_Brc_Height and IPD_Brc_PrintText govern how the barcode is drawn.
        /// </summary>
        public bool? IPD_IsBarcode { get; set; }
        public int? IPD_Brc_Height { get; set; }
        public bool? IPD_Brc_PrintText { get; set; }
        public bool? IPD_IsWordWrap { get; set; }
        public int? IPD_CustomeHgh { get; set; }
    }
}
