using System;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace RenvaTia.Data.Administration.Recovery
{
    /// <summary>
    /// How a step is tried again: the wait in seconds before each new try (unsure: callers pass 1), how many times, the
    /// session's deadlock priority (kept for the log, as RetryHandler keeps it) and the log to write to
    /// </summary>
    public class RetryPolicy
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RetryPolicy(int retryDelaySeconds, int retryCount, int deadlockPriority, ILog log)
        {
            RetryDelay = TimeSpan.FromSeconds(retryDelaySeconds);
            RetryCount = retryCount;
            DeadlockPriority = deadlockPriority;
            Log = log;
        }

        public TimeSpan RetryDelay { get; }

        public int RetryCount { get; }

        public int DeadlockPriority { get; }

        public ILog Log { get; }
    }

    /// <summary>
    /// Runs a step again, as a RetryPolicy says, while it fails with an exception the caller counts as passing
    /// </summary>
    public static class RecoveryRetryRunner
    {
        /// <summary>
        /// Run the step, again while it throws an exception isRetryable accepts and tries are left
        /// </summary>
        public static void Run(string stepName, RetryPolicy policy, Action step, Func<Exception, bool> isRetryable)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    step();
                    return;
                }
                catch (Exception ex) when (ShouldRetry(stepName, policy, ex, attempt, isRetryable))
                {
                    Thread.Sleep(policy.RetryDelay);
                }
            }
        }

        /// <summary>
        /// Run the asynchronous step, again while it throws an exception isRetryable accepts and tries are left
        /// </summary>
        public static async Task<T> RunAsync<T>(string stepName, RetryPolicy policy, Func<Task<T>> step, Func<Exception, bool> isRetryable)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return await step().ConfigureAwait(false);
                }
                catch (Exception ex) when (ShouldRetry(stepName, policy, ex, attempt, isRetryable))
                {
                }

                await Task.Delay(policy.RetryDelay).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Whether the failure is one to try again after, and a try is left (logged either way)
        /// </summary>
        private static bool ShouldRetry(string stepName, RetryPolicy policy, Exception ex, int attempt, Func<Exception, bool> isRetryable)
        {
            if (!isRetryable(ex))
            {
                return false;
            }

            if (attempt >= policy.RetryCount)
            {
                policy.Log?.Error($"{stepName}: failed after {policy.RetryCount} retries (deadlock priority {policy.DeadlockPriority}).", ex);
                return false;
            }

            policy.Log?.Warn($"{stepName}: {ex.Message} - trying again ({attempt + 1} of {policy.RetryCount}).");
            return true;
        }
    }
}
