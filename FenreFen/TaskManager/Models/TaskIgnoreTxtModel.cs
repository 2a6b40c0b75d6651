/*
 * Row of tbl_task_ignoretxt: one text per task whose presence in a result text TaskConfigModel
 * treats as ignorable.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_ignoretxt")]
    public class TaskIgnoreTxtModel : IModelBase
    {
        [Key]
        public long id { get; set; }
        public long? task_id { get; set; }
        public string ignore_txt { get; set; }
        /// <summary>
        /// New instances start with 1.
        /// </summary>
        public int? ignore_stat { get; set; } = 1;
        [Computed]
        public DateTime? credate { get; set; }
    }
}
