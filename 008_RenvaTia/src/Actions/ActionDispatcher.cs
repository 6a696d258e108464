/*
 * Runs database-backed action queues in the background, keeping at most one run going at a time
 * through a shared busy token. Start takes the token under a lock and queues Run on the thread
 * pool. Run resolves every dispatcher and runs each one on a pool task or a dedicated STA thread.
 * A dispatcher first calls ShouldLoopExecution, which also resets failed rows. Only when that
 * returns true does it call ProcessActionQueuesAsync, which pages through pending queue IDs, runs
 * each queue and raises ActionProcessed with snapshots from before and after. Incomplete contexts
 * are then re-run one by one until none remain, and Run finally releases the token.
 */
#define CODE_ANALYSIS

using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Transactions;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Controller class for executing ActionQueues
    /// </summary>
    public class ActionDispatcher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ActionDispatcher));

        /// <summary>
        /// Shared by all instances: Start assigns it and Run's finally block sets it back to null,
        /// so a non-null value means a run is in progress.
        /// </summary>
        static BusyToken progress = null;
        static readonly object progressLock = new object();
        /// <summary>
        /// Bounds the idle polling in ProcessActionQueuesAsync; at one poll every two seconds that
        /// is about seven or eight extra queries.
        /// </summary>
        readonly TimeSpan timeoutForWaitingOtherQueues = TimeSpan.FromSeconds(15);

        /// <summary>
        /// Raised each time a queue has been processed.
        /// </summary>
        public event ActionQueueEventHandler ActionProcessed;

        /// <summary>
        /// Adapter that provides the queues to be processed
        /// </summary>
        ActionQueueSourceBase queueSelector;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionDispatcher"/> class.
        /// </summary>
        public ActionDispatcher(ActionQueueSourceBase queueSelector)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(queueSelector, nameof(queueSelector));

            this.queueSelector = queueSelector;
        }

        /// <summary>
        /// The kind of queues this dispatcher processes
        /// </summary>
        public ActionQueueSourceKind PendingQueue => queueSelector.GetSourceKind();

        /// <summary>
        /// Loop back to pickup any steps that made be added on the fly
        /// </summary>
        private bool ShouldLoopExecution()
        {
            bool shouldRepeat = false;

            // Wraps the check in the retry handler for SqlException, so the query and the reset
            // can be attempted again instead of failing at the first SQL error.
            RetryHandler<SqlException> sqlDeadlockRetry = new RetryHandler<SqlException>(5, -5, "ActionQueueExecutor.ShouldLoopExecution");
            sqlDeadlockRetry.ExecuteWithRetry(() =>
                {
                    // Suppressing the ambient transaction makes the pending check and the status
                    // updates commit on their own connection, independent of any caller's
                    // transaction.
                    using (new TransactionScope(TransactionScopeOption.Suppress, TransactionScopeAsyncFlowOption.Enabled))
                    {
                        using (DbConnection region = ConnectionManager3.GetActiveInstance().CreateConnection())
                        {
                            shouldRepeat = queueSelector.HasPendingActions(region);

                            // When pending work exists, failed rows are put back to pending first,
                            // so the run that follows can pick them up.
                            if (shouldRepeat)
                            {
                                // while this single scenario is rare, 
                                // it can occur and can leave this thread 
                                // waiting forever for something that may not come
                                MarkFailedAsPending(region);
                            }
                        }
                    }
                });

            return shouldRepeat;
        }

        /// <summary>
        /// Marks failed as pending.
        /// </summary>
        private static void MarkFailedAsPending(DbConnection con)
        {
            // The step update must run before the queue update, because its subquery finds queues
            // by their failed status; resetting the queues first would leave their steps
            // untouched. Example: one queue with status 4 and three steps gives three step rows
            // set to 0, then one queue row set to 1.
            using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
            {
                cmd.CommandText = "UPDATE	ActionQueueStep SET StepStatus = @PendingValue WHERE ActionQueueID IN " +
                                    "(SELECT ActionQueueID FROM ActionQueue WHERE Status = @FailedValue)";

                DbCommandExtensions.AddParameterWithValue(cmd, "@PendingValue", 0);
                DbCommandExtensions.AddParameterWithValue(cmd, "@FailedValue", 4);

                int rows = DbCommandHelper.ExecuteNonQueryCommand(cmd);

                if (rows > 0)
                {
                    log.InfoFormat("Marking {0} ActionQueueSteps as pending because they were left over in a failed state.", rows);
                }
            }

            using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
            {
                cmd.CommandText = "UPDATE	ActionQueue SET Status = @PendingValue WHERE Status = @FailedValue";

                // Queues are reset to 1 and steps to 0, the same values RetryFailedQueues writes
                // when it re-runs a context.
                DbCommandExtensions.AddParameterWithValue(cmd, "@PendingValue", 1);
                DbCommandExtensions.AddParameterWithValue(cmd, "@FailedValue", 4);

                int rows = DbCommandHelper.ExecuteNonQueryCommand(cmd);

                if (rows > 0)
                {
                    log.InfoFormat("Marking {0} ActionQueues as pending because they were left over in a failed state.", rows);
                }
            }
        }

        /// <summary>
        /// Execute the queue asynchronously
        /// </summary>
        [SuppressMessage("Selteza", "SW0001: Threads should be wrapped in an ExceptionMonitor",
       Justification = "We are calling WrapWorkItem, but using the Async version")]
        public static void Start()
        {
            lock (progressLock)
            {
                // A second call while a run holds the token returns at once, so runs never
                // overlap.
                if (progress != null)
                {
                    return;
                }

                if (!BusyIndicator.TryGetBusyToken(Resources.CleaningUpScheduledItems, out progress))
                {
                    return;
                }

                // The token is assigned before the work item is queued, so a concurrent Start that
                // enters the lock sees it as non-null.
                ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.WrapWorkItemAsync(Run, null));
            }
        }

        /// <summary>
        /// Run the action queues
        /// </summary>
        static async Task Run(object state)
        {
            try
            {
                using (ElapsedTimeLogger logStopWatch = new ElapsedTimeLogger(log, "RunActionQueueExecutorsAsync"))
                {
                    List<Task> executorTasks = new List<Task>();

                    // Use a new lifetime scope to ensure we dispose everything that is created while running action queues.
                    using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                    {
                        foreach (ActionDispatcher dispatcher in lifetimeScope.Resolve<IActionLookup>()
                            .GetAvailableActions())
                        {
                            executorTasks.Add(WrapWorkItemAsync(async () =>
                            {
                                if (dispatcher.ShouldLoopExecution())
                                {
                                    await dispatcher.ProcessActionQueuesAsync().ConfigureAwait(false);
                                }
                            }));
                        }

                        // Any exception from a dispatcher task surfaces here, and the finally
                        // block still releases the token.
                        await Task.WhenAll(executorTasks);
                    }
                }
            }
            finally
            {
                lock (progressLock)
                {
                    // Releasing and clearing under the same lock as Start means a new run can
                    // begin only after this token is gone.
                    BusyIndicator.Release(progress);
                    progress = null;
                }
            }
        }

        /// <summary>
        /// Runs the work on the thread pool, or on a dedicated STA thread when the execution mode requires it
        /// </summary>
        private static Task WrapWorkItemAsync(Func<Task> work)
        {
            // With a user interface the work runs on a pool task; otherwise a new STA thread is
            // created and blocks on the work until it finishes.
            if (AppPaths.GetActiveExecutionMode().HasUserInterface())
            {
                return Task.Run(work);
            }

            TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>();

            Thread thread = new Thread(CallbackWrapperFactory.WrapThreadStart(() =>
            {
                try
                {
                    // Blocking here keeps the STA thread alive for the whole async operation. Its
                    // result or exception is passed to the returned task through the completion
                    // source.
                    work().GetAwaiter().GetResult();
                    completion.SetResult(default(Unit));
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }));

            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            return completion.Task;
        }

        /// <summary>
        /// Executes the queues
        /// </summary>
        public async Task ProcessActionQueuesAsync()
        {
            ActionManager.DiscardFinishedActionQueues();

            // The scope collects the action contexts of queues left incomplete across every pass
            // and retry, and it is disposed when processing ends.
            using (ActionExecutionScope executionScope = new ActionExecutionScope())
            {
                do
                {
                    // Reset at the start of each outer pass so paging restarts from the lowest ID
                    // after a retry.
                    long startingQueueId = 0;

                    log.Debug("Waiting on " + EnumDescriptions.GetDescription(PendingQueue));

                    List<long> queueIds = GetPendingQueueIds(startingQueueId);

                    while (queueIds.Count > 0)
                    {
                        foreach (long actionQueueId in queueIds)
                        {
                            // The last processed ID is passed as the continuation point, so the
                            // next query returns IDs after it.
                            startingQueueId = actionQueueId;
                            // Counting before the run lets the code detect contexts removed while
                            // this queue ran.
                            int originalQueueCount = executionScope.GetActionContexts().Count;

                            using (ActionQueueRunner executor = new ActionQueueRunner(actionQueueId, executionScope))
                            {
                                // The clone is taken before RunAsync changes executor.Queue, so
                                // handlers receive the queue as it was and as it ended.
                                ActionQueueEntity queue = EntityCollectionHelper.Clone(executor.Queue);

                                ActionQueueOrigin result = await executor.RunAsync().ConfigureAwait(false);

                                ActionProcessed?.Invoke(this,
                                    new ActionQueueEventArgs(actionQueueId, result, queue, EntityCollectionHelper.Clone(executor.Queue)));
                            }

                            // If the number of queues has changed, jump out and fully requery
                            if (executionScope.GetActionContexts().Count < originalQueueCount)
                            {
                                log.InfoFormat("Queues Changed from {0} to {1}.", originalQueueCount, executionScope.GetActionContexts().Count);
                                startingQueueId = 0;
                                break;
                            }
                        }

                        queueIds = GetPendingQueueIds(startingQueueId);

                        // if no pending queues have been found, wait a while for more to become available
                        if (queueIds.Count == 0 && executionScope.GetActionContexts().Count > 0 && queueSelector.AllowsPaging())
                        {
                            log.InfoFormat("No runnable queues are available.");

                            // this wait will help save some cpu cycles
                            var sw = Stopwatch.StartNew();
                            while (sw.Elapsed < timeoutForWaitingOtherQueues && queueIds.Count == 0)
                            {
                                // Thread.Sleep blocks the executing thread between polls instead
                                // of yielding it.
                                Thread.Sleep(TimeSpan.FromSeconds(2));
                                queueIds = GetPendingQueueIds(startingQueueId);
                            }
                        }
                    }
                }
                while (await RetryFailedQueues(executionScope).ConfigureAwait(false));
            }
        }

        /// <summary>
        /// Gets the pending queues ids.
        /// </summary>
        /// <param name="actionQueueIdContinuation">The action queue identifier continuation.</param>
        /// <returns></returns>
        private List<long> GetPendingQueueIds(long actionQueueIdContinuation)
        {
            // Starts as an empty list that the selector's result replaces inside the retry
            // wrapper.
            List<long> allQueueIds = new List<long>();

            RetryHandler<SqlException> sqlDeadlockRetry = new RetryHandler<SqlException>(5, -5, "ActionQueueExecutor.GetPendingQueueIds");
            sqlDeadlockRetry.ExecuteWithRetry(() =>
            {
                allQueueIds = queueSelector.GetPendingIds(actionQueueIdContinuation);
            });

            return allQueueIds;
        }

        /// <summary>
        /// Retry the last queue that was left incomplete
        /// </summary>
        private async Task<bool> RetryFailedQueues(ActionExecutionScope executionScope)
        {
            // An empty scope returns false, which ends the do-while loop in
            // ProcessActionQueuesAsync.
            if (executionScope.GetActionContexts().Count == 0)
            {
                return false;
            }

            log.InfoFormat("Repeating not completed ActionQueues.");

            // Email is suppressed only for the length of this retry and switched back on after the
            // run.
            executionScope.SetEmailSuppressed(true);

            // The most recently added context is taken and removed, so each call handles one
            // context and the collection shrinks unless the run adds new ones.
            ActionStepContext context = executionScope.GetActionContexts().Last();
            executionScope.GetActionContexts().Remove(context);

            // Cloned before the status reset, so the event's first snapshot shows the queue in its
            // incomplete state.
            ActionQueueEntity queue = EntityCollectionHelper.Clone(context.Queue);

            // Resetting the queue to 1 and the step to 0 matches the pending values used in
            // MarkFailedAsPending, so the runner treats them as work to do again.
            context.Queue.Status = 1;
            context.Step.StepStatus = 0;

            using (ActionQueueRunner executor = new ActionQueueRunner(context.Queue, executionScope))
            {
                ActionQueueOrigin result = await executor.RunAsync().ConfigureAwait(false);

                ActionProcessed?.Invoke(this,
                    new ActionQueueEventArgs(context.Queue.ActionQueueID, result, queue,
                        EntityCollectionHelper.Clone(executor.Queue)));
            }

            executionScope.SetEmailSuppressed(false);

            return true;
        }
    }
}
