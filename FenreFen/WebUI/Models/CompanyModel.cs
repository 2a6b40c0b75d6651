/*
 * Maps sys_company rows for Dapper.Contrib; credate is Computed, so Insert and Update never write
 * it.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WebUI.Models
{
    [Table("sys_company")]
    public class CompanyModel
    {
        [Key]
        public int Id { get; set; }
        public string tanim { get; set; }

        [Computed]
        public DateTime credate { get; set; }
    }
}
