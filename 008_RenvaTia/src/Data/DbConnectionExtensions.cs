using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data
{
    /// <summary>
    /// AsSqlConnection returns null, not an exception, when the connection is not a SqlConnection.
    /// </summary>
    public static class DbConnectionExtensions
    {
        /// <summary>
        /// Attempt to cast a DbConnection to a SqlConnection. This provides compatibility for moving to generic DbConnection
        /// via methods and transition.
        /// </summary>
        public static SqlConnection AsSqlConnection(this DbConnection connection) => connection as SqlConnection;

        /// <summary>
        /// Create a transaction, run the given async op and then complete the transaction
        /// </summary>
        public static async Task RunInTransactionAsync(this DbConnection connection, Func<DataConnection, Task> action, [CallerMemberName] string transactionName = "")
        {
            // Delegates to the generic overload so the rollback handling lives in one place;
            // Unit.Default is only a placeholder result and is discarded.
            await connection.RunInTransactionAsyncWithResult(async cm =>
            {
                await action(cm).ConfigureAwait(false);
                return Unit.Default;
            }, transactionName).ConfigureAwait(false);
        }

        /// <summary>
        /// Create a transaction, run the given async op and then complete the transaction
        /// </summary>
        public static async Task<T> RunInTransactionAsyncWithResult<T>(this DbConnection connection, Func<DataConnection, Task<T>> action, [CallerMemberName] string transactionName = "")
        {
            // The using block disposes the connection manager after the commit or rollback, both on success
            // and on failure.
            using (DataConnection connectionManager = new DataConnection2(connection))
            {
                // The transaction is started before the try, so a failure to start it skips the
                // rollback and still disposes the connection manager.
                await connectionManager.StartTransactionAsync(IsolationLevel.ReadCommitted, transactionName).ConfigureAwait(false);

                try
                {
                    T result = await action(connectionManager).ConfigureAwait(false);
                    if (connectionManager.IsTransactionInProgress)
                    {
                        connectionManager.Commit();
                    }

                    return result;
                }
                catch
                {
                    // Rollback runs only when the action throws, and the bare throw rethrows the
                    // original exception with its stack trace intact. On success the transaction
                    // is committed in the try block, unless the action committed it itself.
                    connectionManager.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Create a transaction on connection and execute action.
        /// </summary>
        public static void RunInTransaction(this DbConnection connection, Action<DataConnection> action, [CallerMemberName] string transactionName = "")
        {
            using (DataConnection connectionManager = new DataConnection2(connection))
            {
                connectionManager.StartTransaction(IsolationLevel.ReadCommitted, transactionName);

                try
                {
                    action(connectionManager);
                    if (connectionManager.IsTransactionInProgress)
                    {
                        connectionManager.Commit();
                    }
                }
                catch
                {
                    connectionManager.Rollback();
                    throw;
                }
            }
        }
    }
}
