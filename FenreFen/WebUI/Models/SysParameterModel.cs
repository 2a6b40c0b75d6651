/*
 * Maps sys_Parameter rows, each holding one integer parametre_deger for a parametre_kod alongside
 * sirket_kod, branch_id and hareket_kod. credate is Computed and never written. upddate is written
 * like any other column.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WebUI.Models
{
    [Table("sys_Parameter")]
    public class SysParameterModel
    {
        [Key]
        public long id { get; set; }

        public string parametre_kod { get; set; }

        public string parametre_tip { get; set; }

        public string sirket_kod { get; set; }

        public int branch_id { get; set; }

        public string hareket_kod { get; set; }

        public int parametre_deger { get; set; }

        public string aciklama { get; set; }

        [Computed]
        public DateTime credate { get; set; }

        public DateTime upddate { get; set; }
    }
}
