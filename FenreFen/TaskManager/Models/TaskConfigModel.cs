/*
 * Dapper.Contrib entity for tbl_task_config holding one task's SQL texts. The [Computed] members
 * are skipped by Contrib writes and are filled at run time by TaskManagerBase.ProjectRun, along
 * with the two ignore lists. The two methods match an error or result text against those ignore
 * substrings.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.TaskManager.Models
{
    [Table("tbl_task_config")]
    public class TaskConfigModel : IModelBase
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// ProjectRun finds the config through this link to TaskMasterModel.Id.
        /// </summary>
        public long? task_id { get; set; }
        public string conf_name { get; set; }
        public string sql_list { get; set; }
        public string sql_master { get; set; }
        public string sql_detail { get; set; }
        public string sql_success { get; set; }
        public string sql_prop1 { get; set; }
        public string sql_prop2 { get; set; }
        [Computed]
        public DateTime? credate { get; set; }

        [Computed]
        public string connStr { get; set; }

        [Computed]
        public long user_id { get; set; }

        [Computed]
        public long firm_id { get; set; }

        [Computed]
        public object Parameter { get; set; }

        [Computed]
        public bool saveInfoDoc { get; set; } = false;

        [Computed]
        public int errorLogPeriod { get; set; }

        /// <summary>
        /// Public fields rather than properties, filled by ProjectRun from TaskIgnoreTxtRepository
        /// for the task.
        /// </summary>
        public List<string> ignoreTexts = new List<string>();
        public List<TaskIgnoreTxtModel> ignoreTextModels = new List<TaskIgnoreTxtModel>();
        [Computed]
        public string RowID { get; set; }
        [Computed]
        public bool runFromAPI { get; set; } = false;

        /// <summary>
        /// Returns true at the first ignore text that occurs anywhere in resultText, compared
        /// case-sensitively. For example, ["timeout"] against "Connection timeout" gives true, and
        /// an empty list gives false.
        /// </summary>
        public bool isErrorIgnore(string resultText)
        {

            if (ignoreTexts != null && ignoreTexts.Count == 0) return false;
            foreach (var item in ignoreTexts)
            {
                if (resultText.Contains(item)) return true;
            }
            return false;
        }
        /// <summary>
        /// Same substring match as isErrorIgnore, but returns the first matching row in list order,
        /// so its other fields can be read; returns null when nothing matches.
        /// </summary>
        public TaskIgnoreTxtModel getErrorIgnoreTextModel(string resultText)
        {
            if (ignoreTextModels != null && ignoreTextModels.Count == 0) return null;
            foreach (var item in ignoreTextModels)
            {
                if (resultText.Contains(item.ignore_txt)) return item;
            }
            return null;
        }
    }
}
