/*
 * Maps a row of STOKHARTIP for Dapper.Contrib, which uses each property name as a column name and
 * the CLANID key to find rows for Get, Update and Delete.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// The class carries [DataContract] but no property has [DataMember], so DataContractSerializer
    /// writes none of these properties. XmlSerializer ignores these attributes and writes every
    /// public property.
    /// </summary>
    [Table("STOKHARTIP")]
    [DataContract(Namespace = "")]
    public class STOKHARTIP : IModelBase
    {
        public string CSTTIP { get; set; }
        public string CSTTAN { get; set; }
        public string CSTFRA { get; set; }
        public string CSTFRM { get; set; }
        public string CSTTOA { get; set; }
        public string CSTTO { get; set; }
        public string CSTKNT { get; set; }
        public string CSTDOK { get; set; }
        public string CSTPON { get; set; }
        public string CSTSON { get; set; }
        public string CSTWON { get; set; }
        public string CSTDON { get; set; }
        public string CSTBRP { get; set; }
        public string CSTBRK { get; set; }
        public string CSTBRA { get; set; }
        public string CSTTPF { get; set; }
        public string CSTTPT { get; set; }
        public string CSTHTP { get; set; }
        public string CSEHKD { get; set; }
        public string CSMSIP { get; set; }
        public string CMFBAS { get; set; }
        public decimal? CSTCRD { get; set; }
        public decimal? CSTLUD { get; set; }
        public string CSTLUU { get; set; }
        public string CSIRSF { get; set; }
        public byte? CSCSTP { get; set; }
        public string CSCSHT { get; set; }
        public string CSOTH { get; set; }
        public byte? CSCONF { get; set; }
        /// <summary>
        /// As a [Key], CLANID is left for the database to generate, so Insert omits it. Update
        /// writes every other property into the row it matches, and a property left null sets its
        /// column to NULL.
        /// </summary>
        [Key]
        public int CLANID { get; set; }
        public string CENT01 { get; set; }
        public string CENT02 { get; set; }
        public string CENT03 { get; set; }
        public string CSISTEM { get; set; }
    }
}
