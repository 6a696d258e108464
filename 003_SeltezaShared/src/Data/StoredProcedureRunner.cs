/*
 * Opens a database session by calling the stored procedure usp_OpenSession on a connection that is
 * already open, and returns a disposable that closes it through usp_CloseSession. The procedure's
 * return value decides the outcome: -999 throws, any non-negative value counts as success, and any
 * other negative value returns Disposable.Empty with nothing to close. The succeeded flag is
 * shared by both calls and is cleared on close, so GetSucceeded reflects only the latest open.
 * Disposing the returned handle needs the same connection to still be open.
 */
using System;
using System.Reactive.Disposables;
using System.Data;
using Selteza.Shared.ComponentRegistration;
using System.Data.SqlClient;
using System.Data.Common;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Represents a long running scope of SQL work where is is good to track progress.
    /// </summary>
    [ComponentRegistration(ComponentKind.Keyboard)]
    public class StoredProcedureRunner : ISqlSession
    {
        bool succeeded;

        /// <summary>
        /// True if the session was opened successfully
        /// </summary>
        public bool GetSucceeded() => succeeded;

        /// <summary>
        /// Sets whether the session was opened successfully
        /// </summary>
        private void SetSucceeded(bool value) => succeeded = value;

        /// <summary>
        /// Sets up a SQL Session
        /// </summary>
        public IDisposable ExecuteProcedure(DbConnection connection, string user, TimeSpan timeout)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            if (connection.State != ConnectionState.Open)
            {
                throw new ArgumentException("The connection is not open.");
            }

            DbCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "usp_OpenSession";
            // Gives the command 30 seconds more than the session timeout, and never less than 30
            // seconds; a 60-second timeout gives 90, and a zero or negative timeout gives 30.
            cmd.CommandTimeout = Math.Max(30, (int)timeout.TotalSeconds + 30);

            DbParameter returnParam = cmd.AddParameterWithType("ReturnValue", DbType.Int32);
            // The procedure's return code can only be read after ExecuteNonQuery if the
            // parameter's direction is ReturnValue.
            returnParam.Direction = ParameterDirection.ReturnValue;

            cmd.AddParameterWithValue("user", user);
            cmd.AddParameterWithValue("context", "");
            cmd.AddParameterWithValue("correlationId", "");

            cmd.AddParameterWithValue("timeout", (int) timeout.TotalMilliseconds);

            cmd.ExecuteNonQuery();

            // If the provider leaves the value null, Convert.ToInt32 yields 0, which counts as
            // success below.
            int returnValue = Convert.ToInt32(returnParam.Value);

            if (returnValue == -999)
            {
                throw new InvalidOperationException("There is already an open SQL Session on the same SPID.");
            }

            SetSucceeded(returnValue >= 0);

            if (GetSucceeded())
            {
                // The closure captures this connection and user, so the close runs against the
                // same session.
                return Disposable.Create(() => CloseSession(connection, user));
            }

            return Disposable.Empty;
        }

        /// <summary>
        /// Handles closing out a session
        /// </summary>
        void CloseSession(DbConnection connection, string user)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            if (connection.State != ConnectionState.Open)
            {
                throw new ArgumentException("The connection is not open.");
            }

            DbCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "usp_CloseSession";

            DbParameter returnParam = cmd.AddParameterWithType("ReturnValue", DbType.Int32);
            returnParam.Direction = ParameterDirection.ReturnValue;
            cmd.AddParameterWithValue("user", user);
            cmd.AddParameterWithValue("context", "");

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Throw away this flag
                SetSucceeded(false);

                // If the message isn't about our concern
                if (ex.Message.IndexOf("no procedure usp_", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    // Any SqlException whose message lacks "no procedure usp_" (ignoring case) is
                    // rethrown to the disposer.
                    throw;
                }

                // When the close procedure is missing, the session is treated as closed with no
                // return value to check.
                return;
            }

            int returnValue = Convert.ToInt32(returnParam.Value);

            // The flag is cleared whatever value the close procedure returns.
            SetSucceeded(false);

            if (returnValue == -999)
            {
                throw new InvalidOperationException("There is no current open SQL Session on the same SPID.");
            }
        }
    }
}
