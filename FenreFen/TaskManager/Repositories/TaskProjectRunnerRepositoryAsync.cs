/*
 * Asynchronous base repository bound to TaskProjectRunnerModel.
 */
using FenreFen.BaseRepositories;
using FenreFen.TaskManager.Models;
using Dapper.Contrib.Extensions;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskProjectRunnerRepositoryAsync : GenericRepositoryAsync<TaskProjectRunnerModel>
    {
        public TaskProjectRunnerRepositoryAsync(string connString) : base(connString)
        {
        }

    }
}
