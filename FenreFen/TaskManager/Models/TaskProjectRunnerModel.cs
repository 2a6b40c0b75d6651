/*
 * Row of tbl_task_project_runner: an executable path for a project, its run order and the last run
 * time and result.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_project_runner")]
    public class TaskProjectRunnerModel
    {
        [Key]
        public long Id { get; set; }
        public long project_id { get; set; }
        public string project_exe_path { get; set; }
        public int calisma_sira { get; set; }
        public bool isActive { get; set; }
        public DateTime? last_run { get; set; }
        public string last_run_result { get; set; }        
        [Computed]
        public DateTime credate { get; set; }
        /// <summary>
        /// [Computed], so Contrib inserts and updates leave it out.
        /// </summary>
        [Computed]
        public string project_name { get; set; }
    }
}
