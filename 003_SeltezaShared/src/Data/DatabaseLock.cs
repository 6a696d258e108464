using System;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Takes a named application lock on a connection, waiting up to a timeout, so that only one computer runs a job at
    /// a time. The database is PostgreSQL: the lock is a session advisory lock on the hash of its name (as
    /// RenvaTia.SqlServer's SqlAppLockManager takes it), held until the returned handle is disposed.
    /// </summary>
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

        static bool TryAcquire(DbConnection connection, string name) =>
            Convert.ToBoolean(Execute(connection, "SELECT pg_try_advisory_lock(hashtext(@name))", name));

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
                    Execute(connection, "SELECT pg_advisory_unlock(hashtext(@name))", name);
                    connection = null;
                    owner.held = false;
                }
            }
        }
    }
}
