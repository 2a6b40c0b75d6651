/*
 * Async repository for project media that adds one query on top of the generic base. The query
 * returns the media of a project without the binary payload.
 */
using FenreFen.EllevelTV.Models;
using FenreFen.BaseRepositories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace FenreFen.EllevelTV.Repositories
{
  public  class EllevelTV_Project_Media_RepositoryAsync : GenericRepositoryAsync<EllevelTV_Project_Media_Model>
    {

        public EllevelTV_Project_Media_RepositoryAsync(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Builds the SQL text directly from projectId. It is an int, so it is inlined as plain
        /// digits: for example, 7 gives "where project_id = 7".
        /// </summary>
        public async Task<List<EllevelTV_Project_Media_Model>> getMediaList(int projectId)
        {
            // The select leaves out media_data, so every returned model has that property at its
            // default of null.
            var sql = String.Format(@"select id,project_id,tanim,media_type,media_link,cr_date
                                from tbl_tv_project_media 
                                where project_id = {0} ", projectId);

            // Runs the text through the base class QueryAsync and materialises the result as a
            // List for the caller.
            var res = await QueryAsync(sql);

            return res.ToList();
        }

    }
}
