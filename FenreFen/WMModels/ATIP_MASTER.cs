using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Pallet type definition; ATIP here is the code referenced by ARACMST.ATIP.
    /// </summary>
    [Table("ATIP_MASTER")]
    public class ATIP_MASTER : IModelBase
    {
        //palate type code
        public string ATIP { get; set; }
        
        //description
        public string ADESC { get; set; }

        /// <summary>
        /// Identity key, so ATIP itself is not the table key.
        /// </summary>
        [Key]
        public long id { get; set; }

        //pallet type volume
        public float? WH_Volume { get; set; }
        
        //pallet type weight
        public float? WH_Weight { get; set; }
        
        //pallet type point
        public float? WH_Point { get; set; }
        
        //Create Date
        public decimal? ACRDAT { get; set; }
        
        //Last Update Date
        public decimal? ALUDAT { get; set; }
        
        //Last Update users
        public string ALUUSR { get; set; }
        
        /// <summary>
        /// Floor measure of the pallet type.
        /// </summary>
        public float? WH_Floor { get; set; }
    }
}
