#region using

using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;

#endregion

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Helper class for SQL
    /// </summary>
    public static class DbCommandHelper
    {
        // The default amount of time (in seconds) before a query times out.  By default, it is 30 seconds.
        static TimeSpan defaultTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Gets the default amount of time before a query times out.  By default, it is 30 seconds.
        /// </summary>
        public static TimeSpan GetCommandTimeout()
        {
            return defaultTimeout;
        }

        /// <summary>
        /// Sets the default amount of time before a query times out.
        /// </summary>
        public static void SetCommandTimeout(TimeSpan timeout)
        {
            defaultTimeout = timeout;
        }

        #region Glue for connection-based access

        /// <summary>
        /// Gets the command using the command text 
        /// </summary>
        public static DbCommand CreateCommand(DbConnection connection)
        {
            return CreateCommandWithText(connection, "");
        }

        /// <summary>
        /// Gets the command using the command text 
        /// </summary>
        public static DbCommand CreateCommandWithText(DbConnection connection, string commandText)
        {
            return CreateCommandWithTransaction(connection, commandText, null);
        }

        /// <summary>
        /// Gets the command using the command text 
        /// </summary>
        public static DbCommand CreateCommandWithTransaction(DbConnection connection, string commandText, DbTransaction transaction)
        {
            DbCommand cmd = connection.CreateCommand();

            if (connection != null)
            {
                cmd.Connection = connection;
            }

            if (!String.IsNullOrEmpty(commandText))
            {
                cmd.CommandText = commandText;
            }

            cmd.CommandTimeout = (int)GetCommandTimeout().TotalSeconds;
            cmd.Transaction = transaction;

            return cmd;
        }

        /// <summary>
        /// Execute scalar using the connection and command text.
        /// </summary>
        public static object ExecuteScalar(DbConnection connection, string commandText)
        {
            return ExecuteScalarCommand(CreateCommandWithText(connection, commandText));
        }

        /// <summary>
        /// Execute scalar on the command and return the results as an object.
        /// </summary>
        public static object ExecuteScalarCommand(DbCommand command)
        {
            return command.ExecuteScalar();
        }

        /// <summary>
        /// Execute scalar on using the connection and the command text and return the results as a value of
        /// the type passed as the generic.
        /// </summary>
        public static TResult QueryScalar<TResult>(DbConnection connection, string commandText) where TResult : struct
        {
            using (DbCommand cmd = CreateCommandWithText(connection, commandText))
            {
                return ReadScalarValue<TResult>(cmd);
            }
        }

        /// <summary>
        /// Execute scalar on using the command and return the results as a value of
        /// the type passed as the generic.
        /// </summary>
        public static TResult ReadScalarValue<TResult>(DbCommand command) where TResult : struct
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            object result = command.ExecuteScalar();
            if (result == null)
            {
                throw new InvalidCastException(String.Format(System.Globalization.CultureInfo.InvariantCulture, "No value was present in the database with which to cast to the type {0}", typeof(TResult).Name));
            }

            if (result is TResult)
            {
                return (TResult)result;
            }

            throw new InvalidCastException(String.Format(System.Globalization.CultureInfo.InvariantCulture, "The type {0} could not be cast to the type {1}", result.GetType().Name, typeof(TResult).Name));
        }

        /// <summary>
        /// Names the session of the open connection for the server (the name its sessions list shows), the name as a
        /// parameter
        /// </summary>
        public static void SetApplicationName(DbConnection connection, string name)
        {
            DbCommand cmd = CreateCommandWithText(connection, "SELECT set_config('application_name', @name, false)");
            DbCommandExtensions.AddParameterWithValue(cmd, "@name", name);
            cmd.ExecuteScalar();
        }

        /// <summary>
        /// Execute non query using the connection and the command text returning the number of rows affected.
        /// </summary>
        public static int ExecuteNonQuery(DbConnection connection, string commandText)
        {
            return ExecuteNonQueryCommand(CreateCommandWithText(connection, commandText));
        }

        /// <summary>
        /// Execute non query using the connection and the command text and transaction returning the number of rows affected.
        /// </summary>
        public static int ExecuteNonQueryInTransaction(DbConnection connection, string commandText, DbTransaction transaction)
        {
            return ExecuteNonQueryCommand(CreateCommandWithTransaction(connection, commandText, transaction));
        }

        /// <summary>
        /// Execute non query using the command returning the number of rows affected.
        /// </summary>
        public static int ExecuteNonQueryCommand(DbCommand command)
        {
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Execute the command against the connection returning a data reader.
        /// </summary>
        public static DbDataReader ExecuteReader(DbConnection connection, string commandText)
        {
            return ExecuteReaderCommand(CreateCommandWithText(connection, commandText));
        }

        /// <summary>
        /// Execute the command returning a data reader.
        /// </summary>
        public static DbDataReader ExecuteReaderCommand(DbCommand command)
        {
            return command.ExecuteReader();
        }

        /// <summary>
        /// Execute the command asynchronously when available
        /// </summary>
        public static Task<DbDataReader> ExecuteReaderAsync(DbCommand command)
        {
            return command.ExecuteReaderAsync();
        }
        #endregion
    }
}
