using Selteza.Shared.ComponentRegistration;
using System;
using System.Data.Common;
using System.Threading.Tasks;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Factory for getting a SqlAdapter.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class SqlAdapterFactory : ConnectionManager2
    {
        /// <summary>
        /// Get a new sql adapter for readonly interactions
        /// </summary>
        public DataConnection CreateAdapter() => DataConnection2.Create(false);

        /// <summary>
        /// Get a new sql adapter for the given connection and transaction
        /// </summary>
        public DataConnection CreateAdapterForTransaction(DbConnection sqlConnection, DbTransaction sqlTransaction) => new DataConnection2(sqlConnection, sqlTransaction);

        /// <summary>
        /// Get a new sql adapter for write interactions
        /// </summary>
        public DataConnection CreateTransactionalAdapter() => DataConnection2.Create(true);

        /// <summary>
        /// Execute a function with a connection
        /// </summary>
        public async Task<T> ExecuteAsync<T>(Func<DataConnection, Task<T>> executor,
            [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                return await DbConnectionExtensions.RunInTransactionAsyncWithResult<T>(connection, executor, caller).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Execute a function with a connection
        /// </summary>
        public void Execute(Action<DataConnection> executor,
            [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbConnectionExtensions.RunInTransaction(connection, executor, caller);
            }
        }

        /// <summary>
        /// Create SqlAdapter for the given connection
        /// </summary>
        public DataConnection CreateAdapterForConnection(DbConnection sqlConnection) => new DataConnection2(sqlConnection);
    }
}
