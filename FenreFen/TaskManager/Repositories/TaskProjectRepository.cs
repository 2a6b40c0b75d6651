/*
 * Repository for projects: decodes a project's settings and lists projects with related names.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.TaskManager.Models;
using Dapper;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskProjectRepository : GenericRepository<TaskProjectModel>
    {
        public TaskProjectRepository(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Returns null when no project has this Id; otherwise looks the row up a second time,
        /// decrypts its settings and deserializes the JSON.
        /// </summary>
        public TaskSettings getProjectSettings(long projectID)
        {
            Crypto crypt = new Crypto();
            if (Get(projectID) == null) return null;
            return JsonConvert.DeserializeObject<TaskSettings>(crypt.DecryptString(Get(projectID).settings));
        }

        /// <summary>
        /// The left joins keep projects whose firm, service user or creator row is missing, with
        /// null in those name columns.
        /// </summary>
        public List<dynamic> getProjectList()
        {
            string sql = @"select p.Id, p.project_name , f.tanim firm_name, u.username user_name, p.isActive , k.username creuser , p.credate , p.settings
                               from tbl_task_project p
                            left outer join sys_firm f on f.Id = p.firm_id
                            left outer join tbl_user u on u.Id = p.service_user
                            left outer join sys_user k on k.Id = p.creuser";
            var response = QueryGeneric<dynamic>(sql).ToList();
            return response;
        }

    }
}
