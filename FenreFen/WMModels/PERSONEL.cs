/*
 * Maps one row of the PERSONEL table for Dapper.Contrib. Each public property is read and written
 * as the column of the same name, so renaming a property breaks its mapping. PERSNO is the only
 * non-nullable value type, so every other unset field writes NULL.
 */
using System;

namespace FenreFen.WMModels {

    using Dapper.Contrib.Extensions;
    using FenreFen.Interfaces;

    [Table("PERSONEL")]
    public class PERSONEL : IModelBase {
        public String PERSRK { get; set; }
        /// <summary>
        /// Under [Key], Dapper.Contrib treats PERSNO as generated by the database. Insert leaves it
        /// out and returns the new value, while Get, Update and Delete match on it.
        /// </summary>
        [Key]
        public Decimal PERSNO { get; set; }
        public String PERADI { get; set; }
        public Nullable<Decimal> PERBTR { get; set; }
        public String PERTIT { get; set; }
        public Nullable<Decimal> PERLIC { get; set; }
        public Nullable<Decimal> PERSTS { get; set; }
        public Nullable<DateTime> PDISDATE { get; set; }
        public Nullable<Boolean> PPRESET { get; set; }
        public String PERSFR { get; set; }
        public String PERPIC { get; set; }
        public String PERIKS { get; set; }
        public Nullable<Decimal> PERCDT { get; set; }
        public Nullable<Decimal> PERLUD { get; set; }
        public String PERLUU { get; set; }
        public String PERYD1 { get; set; }
        public String PERDEP { get; set; }
        public Nullable<Decimal> PERYD2 { get; set; }
        public String PERYD3 { get; set; }
        public String PERCAT { get; set; }
        public Nullable<Byte> PERACT { get; set; }
        public String PERACTWH { get; set; }
        public Nullable<DateTime> PEROPDATE { get; set; }
        /// <summary>
        /// The byte array maps to a binary column, and null writes NULL.
        /// </summary>
        public Byte[] PERPICT { get; set; }
        public String PERTEAMCODE { get; set; }
        public Nullable<Boolean> PERISLOCK { get; set; }
        public Nullable<DateTime> LASTLOGIN { get; set; }
        public String LASTWINUSER { get; set; }
        public String PERSLT { get; set; }
    }
}
