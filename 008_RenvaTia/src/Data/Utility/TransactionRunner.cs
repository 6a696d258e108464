using System;
using System.Reactive;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Helpers for running operations with retries or inside a committed transaction
    /// </summary>
    public static class TransactionRunner
    {
        /// <summary>
        /// Run the operation within a connection request that handles retries
        /// </summary>
        public static Unit RunWithRetry(int maxRetries, Func<Unit> operation) =>
            ConnectionRunner.Using(new ConnectionRequest(maxRetries), request => operation());

        /// <summary>
        /// Run the operation on the created connection and commit it afterwards
        /// </summary>
        public static Unit RunInTransaction(Func<DataConnection> contextCreator, Func<DataConnection, Unit> operation) =>
            ConnectionRunner.Using(contextCreator(), context =>
            {
                // The command timeout is set before the operation runs, so every command it issues
                // gets ten minutes, which is 600 seconds.
                context.CommandTimeOut = (int) TimeSpan.FromMinutes(10).TotalSeconds;

                // The operation's Unit result is ignored, and the method always returns
                // Unit.Default after the commit.
                operation(context);

                // The commit runs only if the operation returns without throwing, so an exception
                // skips it and leaves the work uncommitted.
                context.Commit();

                return Unit.Default;
            });

        /// <summary>
        /// Run the operation within a connection request that handles retries
        /// </summary>
        public static async Task<T> RunWithRetryAsync<T>(int maxRetries, Func<Task<T>> operation)
        {
            return await ConnectionRunner.UsingAsync(new ConnectionRequest(maxRetries),
                request => operation());
        }

        /// <summary>
        /// Run the operation on the created connection and commit it afterwards
        /// </summary>
        public static Task<T> RunInTransactionAsync<T>(Func<DataConnection> contextCreator, Func<DataConnection, Task<T>> operation) =>
            ConnectionRunner.UsingAsync(contextCreator(), async context =>
            {
                // This is the same 600-second timeout as the synchronous version, set before the
                // operation starts.
                context.CommandTimeOut = (int) TimeSpan.FromMinutes(10).TotalSeconds;

                var result = await operation(context)
                    .ConfigureAwait(false);

                // The commit waits until the awaited operation has finished, and a faulted task
                // skips it.
                context.Commit();

                return result;
            });
    }
}
