/*
 * Row shape of the sys_branch table for Dapper.Contrib, with Id as its key.
 */
using Dapper.Contrib.Extensions;

namespace FenreFen.WebUI.Models
{
    [Table("sys_branch")]
    public class BranchModel
    {
        [Key]
        public int Id { get; set; }
        public int company_id { get; set; }
        public string tanim { get; set; }
        public string loginkod { get; set; }
    }
}
