/*
 * One scheduled task in tbl_task_master. ProjectRun selects active rows per project, orders them,
 * and uses the sch_* fields to decide whether each task is due.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_master")]
    public class TaskMasterModel : IModelBase { 
        [Key]
        public long Id { get; set; }
        public string task_name { get; set; }
        public string task_desc { get; set; }
        /// <summary>
        /// Must equal the simple class name of an ITaskMaster type in the entry assembly.
        /// </summary>
        public string task_type { get; set; }
        public bool isActive { get; set; }
        public string sch_type { get; set; }
        public TimeSpan sch_attime { get; set; }
        /// <summary>
        /// Minutes between runs for the Periyodik schedule; null means the task never becomes due
        /// again after its first run.
        /// </summary>
        public int? sch_period { get; set; }        
        public int sch_logPeriod { get; set; }        
        public string sch_period_type { get; set; }
        public DateTime? sch_lastrun { get; set; }
        public string sch_last_result { get; set; }
        public long project_id { get; set; }
        /// <summary>
        /// Primary run-order key, with ties broken by Id.
        /// </summary>
        public int calisma_sira { get; set; }
        public string settings { get; set; }
        [Computed]
        public DateTime? credate { get; set; }
        public bool saveInfoDoc { get; set; } = false;
    }
}
