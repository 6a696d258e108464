using System;
using System.Data.Common;

namespace RenvaTia.SqlServer.Common.Data
{
    /// <summary>
    /// Application locks the program takes on its own connection so that only one computer runs a job
    /// (an upgrade, the audit processor, address validation) at a time. The database is PostgreSQL: a lock
    /// is a session advisory lock on the hash of its name, held until released or the connection closes.
    /// </summary>
    public static class SqlAppLockManager
    {
        /// <summary>
        /// Takes the named lock without waiting; false when another connection holds it
        /// </summary>
        public static bool TryAcquire(DbConnection connection, string name) =>
            Convert.ToBoolean(Execute(connection, "SELECT pg_try_advisory_lock(hashtext(@name))", name));

        /// <summary>
        /// Releases the named lock (PostgreSQL only warns when this connection does not hold it)
        /// </summary>
        public static void Release(DbConnection connection, string name) =>
            Execute(connection, "SELECT pg_advisory_unlock(hashtext(@name))", name);

        /// <summary>
        /// Does any other connection hold the named lock (the one a computer holds while it upgrades the schema)
        /// </summary>
        public static bool AreAnyMachinesUpgradingSchema(DbConnection connection, string name)
        {
            if (!TryAcquire(connection, name))
            {
                return true;
            }

            Release(connection, name);
            return false;
        }

        private static object Execute(DbConnection connection, string sql, string name)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@name";
                parameter.Value = name;
                command.Parameters.Add(parameter);
                return command.ExecuteScalar();
            }
        }
    }
}
