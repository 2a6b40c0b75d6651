/*
 * Maps sys_firm rows for Dapper.Contrib with Id as key. credate and company_name are Computed, so
 * Insert and Update skip them, and they are filled only when a query returns columns of those
 * names.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WebUI.Models
{
    [Table("sys_firm")]
    public class FirmaModel
    {
        [Key]
        public int Id { get; set; }

        public int company_id { get; set; }
        public string tanim { get; set; }

        public string loginkod { get; set; }

        public int tms_id { get; set; }

        [Computed]
        public DateTime credate { get; set; }


        [Computed]
        public string company_name { get; set; }

    }
}
