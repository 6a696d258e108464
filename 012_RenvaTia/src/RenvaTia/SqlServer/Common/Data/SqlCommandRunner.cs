using System;
using System.Data.SqlClient;

namespace RenvaTia.SqlServer.Common.Data
{
    /// <summary>
    /// Runs work in one transaction that first takes a named application lock.
    /// </summary>
    public static class SqlCommandRunner
    {
        /// <summary>
        /// Opens the connection if needed, begins a transaction, takes the exclusive application lock
        /// appLockName for it (none when null), and hands a command of that transaction to work; commits
        /// when work returns, rolls back when it throws. Returns false, running nothing, when another
        /// session holds the lock.
        /// </summary>
        public static bool ExecuteTransacted(SqlConnection connection, string appLockName, Action<SqlCommand> work)
        {
            if (connection.State != System.Data.ConnectionState.Open)
            {
                connection.Open();
            }

            using (SqlTransaction transaction = connection.BeginTransaction())
            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                try
                {
                    if (appLockName != null)
                    {
                        command.CommandText = "DECLARE @result int; EXEC @result = sp_getapplock @Resource = @Resource, @LockMode = 'Exclusive', @LockOwner = 'Transaction', @LockTimeout = 0; SELECT @result";
                        command.Parameters.AddWithValue("@Resource", appLockName);
                        int result = Convert.ToInt32(command.ExecuteScalar());
                        command.Parameters.Clear();
                        if (result < 0)
                        {
                            transaction.Rollback();
                            return false;
                        }
                    }

                    work(command);
                    transaction.Commit();
                    return true;
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }
    }
}
