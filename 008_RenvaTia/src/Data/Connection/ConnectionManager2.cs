using System;
using System.Data.Common;
using System.Threading.Tasks;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Creates the program's adapters (DataConnection) for reading, writing and an open connection
    /// </summary>
    public interface ConnectionManager2
    {
        /// <summary>
        /// A new adapter for read-only work
        /// </summary>
        DataConnection CreateAdapter();

        /// <summary>
        /// A new adapter on the given connection and transaction
        /// </summary>
        DataConnection CreateAdapterForTransaction(DbConnection sqlConnection, DbTransaction sqlTransaction);

        /// <summary>
        /// A new adapter in a transaction
        /// </summary>
        DataConnection CreateTransactionalAdapter();

        /// <summary>
        /// Runs the function with an adapter in a transaction on a new connection
        /// </summary>
        Task<T> ExecuteAsync<T>(Func<DataConnection, Task<T>> executor, string caller = "");

        /// <summary>
        /// Runs the action with an adapter in a transaction on a new connection
        /// </summary>
        void Execute(Action<DataConnection> executor, string caller = "");

        /// <summary>
        /// A new adapter on the given connection
        /// </summary>
        DataConnection CreateAdapterForConnection(DbConnection sqlConnection);
    }
}
