/*
 * Shares one already-completed task whose result is false, and adds an extension method that takes
 * a task and does nothing.
 */
using System.Threading.Tasks;

namespace RenvaTia.Core.Common.Threading
{
    public static class TaskExtensions
    {
        public static readonly Task CompletedFalseTask = Task.FromResult(false);

        public static void Forget(this Task task)
        {
        }
    }
}
