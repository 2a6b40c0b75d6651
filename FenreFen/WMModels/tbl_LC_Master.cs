/*
 * Maps the tbl_LC_Master table for Dapper.Contrib and marks it as a data contract.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Table("tbl_LC_Master")]
    [DataContract(Namespace = "")]
    public class tbl_LC_Master : IModelBase
    {
        /// <summary>
        /// ID is the database-generated key. [XmlIgnore] keeps it out of XmlSerializer output, so
        /// serialized XML carries the LC_ fields without the row's id.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long ID { get; set; }
        public string LC_Company { get; set; }
        public string LC_Desc { get; set; }
        public decimal? LC_CreateDate { get; set; }
        public decimal? LC_UpdateDate { get; set; }
        public string LC_LastUpdateUser { get; set; }
        public byte? LC_IsDeleted { get; set; }
    }
}
