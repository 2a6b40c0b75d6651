/*
 * Internal contract for a task that can be triggered with no arguments.
 */
namespace FenreFen.Interfaces
{
    interface IScheduleTask
    {
        void TriggerTask();
    }
}
