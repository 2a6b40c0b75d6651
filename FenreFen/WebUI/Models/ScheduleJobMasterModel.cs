/*
 * Shape of a scheduled job row with Id as key, and credate skipped on writes. It has no Table
 * attribute, so Dapper.Contrib derives the table name from the class name.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WebUI.Models
{
    public class ScheduleJobMasterModel
    {
        [Key]
        public long Id { get; set; }

        public string task_name { get; set; }

        public int task_type { get; set; }

        public long firma_id { get; set; }

        public long period { get; set; }

        public DateTime last_run { get; set; }

        public bool isActive { get; set; }

        [Computed]
        public DateTime credate { get; set; }
    }
}
