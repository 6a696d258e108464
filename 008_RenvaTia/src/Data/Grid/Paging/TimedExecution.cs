using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Helpers to enforce execution timeouts
    /// </summary>
    public static class TimedExecution
    {
        /// <summary>
        /// Runs the given task on a backround thread and returns the result.  Never waits for more than the timespan.  If the thread does not
        /// complete in time, it is left to run in the background and the result is returned as null.  If no timelimit is provided
        /// the task is run and waited for.  This method will not throw if the timeout gets breached, however the background thread
        /// could throw later and cause problems later.
        /// </summary>
        /// <typeparam name="T">Type of object that is expected back from the task</typeparam>
        /// <param name="timeLimit">Time to wait for the task to complete, 0 means return immediately, null means no limit.</param>
        /// <param name="stopwatch">StopWatch that was started when execution began.  The stopwatch will be checked to see if the
        /// time limit has already been exceeded.  If so, the task will not be executed.</param>
        /// <param name="task">Task to execute.  This task will be executed on a background thread.</param>
        public static T ExecuteWithTimeout<T>(TimeSpan? timeLimit, Stopwatch stopwatch, Func<T> task)
        {
            if (!timeLimit.HasValue)
            {
                // If there is no timeout limit, run the task
                return task();
            }

            // We only kickoff the task as long as there is time left to run it
            if (timeLimit.Value - stopwatch.Elapsed > TimeSpan.Zero)
            {
                Task<T> backgroundTask = Task.Factory.StartNew(task);

                SpinWait.SpinUntil(() => backgroundTask.IsCompleted || timeLimit.Value - stopwatch.Elapsed < TimeSpan.Zero);

                if (backgroundTask.IsCompleted)
                {
                    return backgroundTask.Result;
                }
            }

            return default(T);
        }
    }
}
