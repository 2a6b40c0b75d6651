/*
 * Task runner contracts in synchronous and awaitable forms, both driven by a TaskConfigModel.
 */
using FenreFen.TaskManager.Models;
using System.Threading.Tasks;

namespace FenreFen.TaskManager.Models
{
    public interface ITaskMaster
    {
        void Run(TaskConfigModel taskConfigModel);
    }

    public interface ITaskMasterAsync
    {
        Task RunAsync(TaskConfigModel taskConfigModel);
    }
}
