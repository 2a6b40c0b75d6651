/*
 * Maps a row of TASMASTER for Dapper.Contrib, which builds its SQL from each property name as a
 * column name and from the id key. The class has no [DataContract], so DataContractSerializer and
 * XmlSerializer both write every public read/write property. The nullable types let a null column
 * read back as null. On Update, Dapper.Contrib writes every non-key property, so a property left
 * null sets its column to NULL.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("TASMASTER")]
    public class TASMASTER : IModelBase
    {
        public string FMSKOD { get; set; }
        public string FMAKOD { get; set; }
        public string FMFKOD { get; set; }
        public string FMATIP { get; set; }
        public decimal? FMDRM { get; set; }
        public string FCALIS { get; set; }
        public string FBOLGE { get; set; }
        public string FKORDR { get; set; }
        public string FYONKD { get; set; }
        public decimal? FPERS { get; set; }
        public decimal? FBASTR { get; set; }
        public decimal? FBASZM { get; set; }
        public decimal? FEMTAR { get; set; }
        public decimal? FEMZAM { get; set; }
        public decimal? FESYIL { get; set; }
        public decimal? FESNUM { get; set; }
        public string FCOKOD { get; set; }
        public string FMARKA { get; set; }
        public string FMODEL { get; set; }
        public string FSERI { get; set; }
        public decimal? FHEIGT { get; set; }

        public decimal? FWEIGT { get; set; }
        public decimal? FTPALM { get; set; }
        public decimal? FEMTOP { get; set; }
        public decimal? FLISAN { get; set; }
        public decimal? FCRDAT { get; set; }
        public decimal? FLUPDD { get; set; }
        public string FLUPDU { get; set; }
        public string FKATKN { get; set; }
        public decimal? FKATSA { get; set; }
        public decimal? FALKON { get; set; }
        public decimal? FALCIK { get; set; }
        public decimal? FID { get; set; }
        public string FLEMIR { get; set; }
        public string FLWUSER { get; set; }
        public byte? FLDATIP { get; set; }
        public int? FLDZONE { get; set; }
        public byte? FPRM01 { get; set; }
        public byte? FPRM02 { get; set; }
        public byte? FPRM03 { get; set; }
        public byte? FPRM04 { get; set; }
        public byte? FPRM05 { get; set; }
        public byte? FPRM06 { get; set; }
        public byte? FPRM07 { get; set; }
        public byte? FPRM08 { get; set; }
        public byte? FPRM09 { get; set; }
        public byte? FPRM10 { get; set; }
        public long? FSVKID { get; set; }
        public string FSVKCALAN { get; set; }
        public System.DateTime? FLASTORD { get; set; }
        public byte? FUSEFLW { get; set; }
        public int? FBATLEVEL { get; set; }
        public int? FOPHOUR { get; set; }
        public long? FLASTCELLID { get; set; }
        /// <summary>
        /// [Key] marks id as a database-generated identity. Insert omits it from the column list,
        /// and Update and Delete match on it. Because this is a [Key] and not an [ExplicitKey], a
        /// value the caller sets here is not written on Insert.
        /// </summary>
        [Key]
        public long id { get; set; }
    }
}
