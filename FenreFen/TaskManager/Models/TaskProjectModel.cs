/*
 * Project row grouping tasks. service_user selects the connection row, and firm_id flows into each
 * task's config.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_project")]
    public class TaskProjectModel {
        [Key]
        public long Id { get; set; }
        public string project_name { get; set; }
        public long firm_id { get; set; }
        public long service_user { get; set; }
        public bool isActive { get; set; }
        /// <summary>
        /// Encrypted JSON that TaskProjectRepository.getProjectSettings decrypts into TaskSettings.
        /// </summary>
        public string settings { get; set; }
        public long creuser { get; set; }
        [Computed]
        public DateTime credate { get; set; }

    }
}
