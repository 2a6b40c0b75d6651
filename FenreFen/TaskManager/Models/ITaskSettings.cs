/*
 * Declares an empty public interface, so implementing it adds no required members.
 */
namespace FenreFen.TaskManager.Models
{
    public interface ITaskSettings
    {
    }
}
