using System;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using Selteza.Shared.ComponentRegistration;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Takes a named application lock on a connection, waiting up to a timeout, so that only one computer runs a job at
    /// a time. The database is PostgreSQL: the lock is a session advisory lock on the hash of its name,
    /// held until the returned handle is disposed.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class DatabaseLock
    {
        bool held;

        /// <summary>
        /// Take the named lock on the connection, waiting up to timeout; IsLockHeld tells whether it was taken.
        /// Disposing the result releases it.
        /// </summary>
        public IDisposable GetLock(DbConnection connection, string name, TimeSpan timeout)
        {
            Stopwatch waited = Stopwatch.StartNew();

            held = TryAcquire(connection, name);
            while (!held && waited.Elapsed < timeout)
            {
                Thread.Sleep(TimeSpan.FromMilliseconds(Math.Min(50, Math.Max(1, (timeout - waited.Elapsed).TotalMilliseconds))));
                held = TryAcquire(connection, name);
            }

            return new Handle(this, held ? connection : null, name);
        }

        /// <summary>
        /// Whether the lock asked for last is held
        /// </summary>
        public bool IsLockHeld() => held;

        /// <summary>
        /// Takes the named lock on the connection without waiting; false when another connection holds it
        /// </summary>
        public static bool TryAcquire(DbConnection connection, string name) =>
            Convert.ToBoolean(Execute(connection, "SELECT pg_try_advisory_lock(hashtext(@name))", name));

        /// <summary>
        /// Releases the named lock (PostgreSQL only warns when this connection does not hold it)
        /// </summary>
        public static void Release(DbConnection connection, string name) =>
            Execute(connection, "SELECT pg_advisory_unlock(hashtext(@name))", name);

        static object Execute(DbConnection connection, string sql, string name)
        {
            using (DbCommand command = DbCommandHelper.CreateCommandWithText(connection, sql))
            {
                command.AddParameterWithValue("@name", name);
                return DbCommandHelper.ExecuteScalarCommand(command);
            }
        }

        /// <summary>
        /// Releases a taken lock once
        /// </summary>
        sealed class Handle : IDisposable
        {
            readonly DatabaseLock owner;
            DbConnection connection;
            readonly string name;

            public Handle(DatabaseLock owner, DbConnection connection, string name)
            {
                this.owner = owner;
                this.connection = connection;
                this.name = name;
            }

            public void Dispose()
            {
                if (connection != null)
                {
                    Release(connection, name);
                    connection = null;
                    owner.held = false;
                }
            }
        }
    }
}
