/*
 * Maps one row of TM_MOVEMENTS for Dapper.Contrib. Every public property is read and written as
 * the column of the same name, and the class has no logic. Its numeric types set the ranges a
 * caller can store, so a change to a type changes what the column round-trips.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("TM_MOVEMENTS")]
    public class TM_MOVEMENTS : IModelBase
    {
        /// <summary>
        /// TMID is database-generated. Insert omits it and returns the new identity, and Update and
        /// Delete use it to find the row.
        /// </summary>
        [Key]
        public long TMID { get; set; }
        public long? TMLID { get; set; }
        public long? TMLCID { get; set; }
        public string TMSKOD { get; set; }
        public string TMDEPO { get; set; }
        public string TMNAKK { get; set; }
        public string TMATIP { get; set; }
        /// <summary>
        /// TMTOPM and TMPRICE are single-precision floats with about seven significant digits, so
        /// 16777217 stored in either comes back as 16777216.
        /// </summary>
        public float? TMTOPM { get; set; }
        public string TMPLKA { get; set; }
        public string TMCONTID { get; set; }
        public string TMDESC { get; set; }
        public string TMEHNO { get; set; }
        public string TMTEL { get; set; }
        /// <summary>
        /// TMTIP, TMTTIP and TMSTAT are byte? and accept 0 to 255. Assigning a wider value needs an
        /// explicit cast, which wraps on overflow in unchecked code.
        /// </summary>
        public byte? TMTIP { get; set; }
        public byte? TMTTIP { get; set; }
        /// <summary>
        /// TMFPAL and TMKPAL are short?, limited to -32768 through 32767.
        /// </summary>
        public short? TMFPAL { get; set; }
        public short? TMKPAL { get; set; }
        public DateTime? TMGRTM { get; set; }
        public string TMGRUS { get; set; }
        public DateTime? TMYBTM { get; set; }
        public DateTime? TMYSTM { get; set; }
        public int? TMYPER { get; set; }
        public string TMYDEPO { get; set; }
        public DateTime? TMRDATE { get; set; }
        public string TMRPERS { get; set; }
        public DateTime? TMCKTM { get; set; }
        public string TMCKUS { get; set; }
        public byte? TMSTAT { get; set; }
        public string TMDOCK { get; set; }
        public string TMDIST_TYPE { get; set; }
        public DateTime? TMTART1_DATE { get; set; }
        public decimal? TMTART1_AGR { get; set; }
        public string TMTART1_USER { get; set; }
        public DateTime? TMTART2_DATE { get; set; }
        public decimal? TMTART2_AGR { get; set; }
        public string TMTART2_USER { get; set; }
        public float? TMPRICE { get; set; }
        public DateTime? TMCDAT { get; set; }
        public DateTime? TMLDAT { get; set; }
        public string TMLUUS { get; set; }
        public long? TMRESID { get; set; }
        public DateTime? TMTRDLVCOMPLETE { get; set; }
        public int? TMTRDLVCOMPLETEBY { get; set; }
        public int? TMDOCK_CALLPERS { get; set; }
        public DateTime? TMDOCK_CALLDATE { get; set; }
        /// <summary>
        /// These bool? flags have three states, and NULL is distinct from false when read back.
        /// </summary>
        public bool? TM_IsBoxPlan { get; set; }
        public bool? TM_IsToTrnCenter { get; set; }
        public string TM_TRNDEPO { get; set; }
        public string TMEXRESNO { get; set; }
    }
}
