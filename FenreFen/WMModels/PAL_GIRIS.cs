/*
 * Maps rows of PAL_GIRIS for Dapper.Contrib and serializes them with DataContractSerializer.
 * Unlike the other keyed data contracts shown, it includes its key PGUTKN as data member Order 0.
 * Every other column follows with a distinct Order from 1 to 71, so the element sequence matches
 * declaration order. PGTESTAR and PGYUKTAR are the only DateTime? columns; the remaining
 * non-string columns are numeric.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("PAL_GIRIS")]
    [DataContract(Namespace = "")]
    public class PAL_GIRIS : IModelBase
    {
        /// <summary>
        /// [Key] on a decimal marks PGUTKN as database-generated, so Insert omits it and Update and
        /// Delete match on it. Because it is also a data member, it is serialized too, and a
        /// deserialized instance keeps the key it was sent with.
        /// </summary>
        [Key]
        [DataMember(Order=0)]
        public decimal PGUTKN {get; set;}

        [DataMember(Order = 1)]
        public string PGSKOD { get; set; }

        [DataMember(Order = 2)]
        public string PGAKOD { get; set; }

        [DataMember(Order = 3)]
        public decimal? PGPNUM { get; set; }

        [DataMember(Order = 4)]
        public decimal? PGANUM { get; set; }

        [DataMember(Order = 5)]
        public decimal? PGPNUM2 { get; set; }

        [DataMember(Order = 6)]
        public string PGSATK { get; set; }

        [DataMember(Order = 7)]
        public string PGHTIP { get; set; }

        [DataMember(Order = 8)]
        public decimal? PGFISYIL { get; set; }

        [DataMember(Order = 9)]
        public decimal? PGFISNO { get; set; }

        [DataMember(Order = 10)]
        public string PGLOTN { get; set; }

        [DataMember(Order = 11)]
        public string PGLOT2 { get; set; }

        [DataMember(Order = 12)]
        public string PGLOT3 { get; set; }

        [DataMember(Order = 13)]
        public string PGFIRM { get; set; }

        [DataMember(Order = 14)]
        public string PGBELN { get; set; }

        [DataMember(Order = 15)]
        public decimal? PGBELT { get; set; }

        [DataMember(Order = 16)]
        public string PGPLKA { get; set; }

        [DataMember(Order = 17)]
        public string PGMAKN { get; set; }

        [DataMember(Order = 18)]
        public string PGTESS { get; set; }

        [DataMember(Order = 19)]
        public string PGUYER { get; set; }

        [DataMember(Order = 20)]
        public string PGPTIP { get; set; }

        [DataMember(Order = 21)]
        public decimal? PGUTAR { get; set; }

        [DataMember(Order = 22)]
        public string PGUZMN { get; set; }

        [DataMember(Order = 23)]
        public decimal? PGEXPDATE { get; set; }

        [DataMember(Order = 24)]
        public decimal? PGPPER { get; set; }

        [DataMember(Order = 25)]
        public decimal? PGPMIK { get; set; }

        [DataMember(Order = 26)]
        public decimal? PGPMK2 { get; set; }

        [DataMember(Order = 27)]
        public decimal? PGPTAR { get; set; }

        [DataMember(Order = 28)]
        public string PGPZMN { get; set; }

        [DataMember(Order = 29)]
        public decimal? PGOPER { get; set; }

        [DataMember(Order = 30)]
        public decimal? PGOMIK { get; set; }

        [DataMember(Order = 31)]
        public decimal? PGOMK2 { get; set; }

        [DataMember(Order = 32)]
        public decimal? PGOTAR { get; set; }

        [DataMember(Order = 33)]
        public decimal? PGOZMN { get; set; }

        [DataMember(Order = 34)]
        public decimal? PGORED { get; set; }

        [DataMember(Order = 35)]
        public decimal? PGREDN { get; set; }

        [DataMember(Order = 36)]
        public decimal? PGIPTK { get; set; }

        [DataMember(Order = 37)]
        public decimal? PGFIST { get; set; }

        [DataMember(Order = 38)]
        public decimal? PGYTIP { get; set; }

        [DataMember(Order = 39)]
        public string PGKORK { get; set; }

        [DataMember(Order = 40)]
        public string PGYONK { get; set; }

        [DataMember(Order = 41)]
        public decimal? PGKATK { get; set; }

        [DataMember(Order = 42)]
        public decimal? PGGOZK { get; set; }

        [DataMember(Order = 43)]
        public decimal? PGAMBS { get; set; }

        [DataMember(Order = 44)]
        public string PGMALK { get; set; }

        [DataMember(Order = 45)]
        public decimal? PGATFN { get; set; }

        [DataMember(Order = 46)]
        public decimal? PGATFT { get; set; }

        /// <summary>
        /// PGREFP, PGTMID, PGREFID, PGREASONID and PGBOXID are nullable longs. A null value is
        /// serialized as a nil element, not as 0.
        /// </summary>
        [DataMember(Order = 47)]
        public long? PGREFP { get; set; }

        /// <summary>
        /// The byte? columns PGPDRM, PGPSTT, PGMAST and PGBLOKE hold only 0 to 255. Assigning a
        /// wider value needs an explicit cast, which wraps, or throws under checked arithmetic.
        /// </summary>
        [DataMember(Order = 48)]
        public byte? PGPDRM { get; set; }

        [DataMember(Order = 49)]
        public string PGINED { get; set; }

        [DataMember(Order = 50)]
        public byte? PGPSTT { get; set; }

        [DataMember(Order = 51)]
        public long? PGTMID { get; set; }

        [DataMember(Order = 52)]
        public decimal? PGAGR { get; set; }

        [DataMember(Order = 53)]
        public decimal? PGNAGR { get; set; }

        [DataMember(Order = 54)]
        public decimal? PGHAC { get; set; }

        /// <summary>
        /// PGDESI is the only float column. A float keeps about seven significant digits, so
        /// assigning it from a decimal can round the value.
        /// </summary>
        [DataMember(Order = 55)]
        public float? PGDESI { get; set; }

        [DataMember(Order = 56)]
        public string PGPETK { get; set; }

        [DataMember(Order = 57)]
        public byte? PGMAST { get; set; }

        [DataMember(Order = 58)]
        public byte? PGBLOKE { get; set; }

        [DataMember(Order = 59)]
        public string PGVARD { get; set; }

        [DataMember(Order = 60)]
        public long? PGREFID { get; set; }

        [DataMember(Order = 61)]
        public string PGREFHTIP { get; set; }

        [DataMember(Order = 62)]
        public string PGREFSIP { get; set; }

        [DataMember(Order = 63)]
        public string PGREFKAL { get; set; }

        [DataMember(Order = 64)]
        public int? PGREFRAFOM { get; set; }

        [DataMember(Order = 65)]
        public DateTime? PGTESTAR { get; set; }

        [DataMember(Order = 66)]
        public int? PGTESPER { get; set; }

        [DataMember(Order = 67)]
        public DateTime? PGYUKTAR { get; set; }

        [DataMember(Order = 68)]
        public int? PGYUKPER { get; set; }

        [DataMember(Order = 69)]
        public int? PGKAPSAY { get; set; }

        [DataMember(Order = 70)]
        public long? PGREASONID { get; set; }

        /// <summary>
        /// PGBOXID, at Order 71, is the last member. A new column appended after it with Order 72
        /// leaves every existing element position unchanged.
        /// </summary>
        [DataMember(Order = 71)]
        public long? PGBOXID { get; set; }

    }
}
