using System.Data.Common;
using Selteza.Shared.Data;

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
        public static bool TryAcquire(DbConnection connection, string name) => DatabaseLock.TryAcquire(connection, name);

        /// <summary>
        /// Releases the named lock (PostgreSQL only warns when this connection does not hold it)
        /// </summary>
        public static void Release(DbConnection connection, string name) => DatabaseLock.Release(connection, name);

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

        /// <summary>
        /// Creates an empty table of the given name, when it is not there (a marker other computers see)
        /// </summary>
        public static void CreateTable(DbConnection connection, string name) =>
            DbCommandHelper.ExecuteNonQuery(connection, "CREATE TABLE IF NOT EXISTS \"" + name.Replace("\"", "\"\"") + "\" ()");
    }
}
