/*
 * Row of tbl_task_type: a task type name, its description and whether it is a mail task.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_type")]
    public class TaskTypeModel : IModelBase {

        [Key]
        public long Id { get; set; }
        public string task_type { get; set; }
        public string aciklama { get; set; }
        public bool mail_task { get; set; }
        [Computed]
        public DateTime? credate { get; set; }
    }
}
