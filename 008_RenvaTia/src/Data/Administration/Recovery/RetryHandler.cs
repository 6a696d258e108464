using System;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace RenvaTia.Data.Administration.Recovery
{
    /// <summary>
    /// Runs a database step again when it fails with an exception of type T (as a deadlock does), up to a number of times
    /// </summary>
    public class RetryHandler<T> where T : Exception
    {
        static readonly ILog log = LogManager.GetLogger(typeof(RetryHandler<T>));

        readonly int retryCount;
        readonly int deadlockPriority;
        readonly string stepName;

        /// <summary>
        /// Constructor: how many times the step is tried again, the session's deadlock priority (a SQL Server setting the
        /// PostgreSQL stand-in has no counterpart for: kept, not applied), and the step's name for the log
        /// </summary>
        public RetryHandler(int retryCount, int deadlockPriority, string stepName)
        {
            this.retryCount = retryCount;
            this.deadlockPriority = deadlockPriority;
            this.stepName = stepName;
        }

        /// <summary>
        /// Run the step, running it again while it fails with T and tries are left
        /// </summary>
        public void ExecuteWithRetry(Action step)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    step();
                    return;
                }
                catch (Exception ex) when (IsRetryable(ex, attempt))
                {
                    Thread.Sleep(Delay(attempt));
                }
            }
        }

        /// <summary>
        /// Run the asynchronous step, running it again while it fails with T and tries are left
        /// </summary>
        public async Task ExecuteWithRetryAsync(Func<Task> step)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    await step().ConfigureAwait(false);
                    return;
                }
                catch (Exception ex) when (IsRetryable(ex, attempt))
                {
                }

                await Task.Delay(Delay(attempt)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Whether the failure is of type T (itself or an inner exception) and another try is left
        /// </summary>
        private bool IsRetryable(Exception ex, int attempt)
        {
            for (Exception inner = ex; inner != null; inner = inner.InnerException)
            {
                if (inner is T)
                {
                    if (attempt >= retryCount)
                    {
                        log.Error($"{stepName}: failed after {retryCount} retries (deadlock priority {deadlockPriority}).", ex);
                        return false;
                    }

                    log.Warn($"{stepName}: {inner.Message} - trying again ({attempt + 1} of {retryCount}).");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The wait before the next try: a little longer each time
        /// </summary>
        private static TimeSpan Delay(int attempt) => TimeSpan.FromMilliseconds(100 * (attempt + 1));
    }
}
