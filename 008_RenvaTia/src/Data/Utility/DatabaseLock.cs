using System;
using RenvaTia.Data.Connection;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.SqlServer.Common.Data;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// DBContext for when we are locking the database and preventing anyone else from getting
    /// connections while we do our update
    /// </summary>
    public class DatabaseLock : IDisposable
    {
        DbConnection sqlAdapterConnection;
        readonly bool createdConnection;
        readonly string appResourceName;
        static int heldCount;

        /// <summary>
        /// Create a lifecycle lock with a new connection
        /// </summary>
        public DatabaseLock(string appResourceName)
        {
            this.sqlAdapterConnection = ConnectionManager3.GetActiveInstance().CreateConnection();
            createdConnection = true;

            this.appResourceName = appResourceName;
            LockDatabase();
        }

        /// <summary>
        /// Create a lifecycle lock with the given connection
        /// </summary>
        public DatabaseLock(DbConnection sqlAdapterConnection, string appResourceName)
        {
            this.sqlAdapterConnection = sqlAdapterConnection;
            createdConnection = false;

            this.appResourceName = appResourceName;
            LockDatabase();
        }

        /// <summary>
        /// Lock the database
        /// </summary>
        private void LockDatabase()
        {
            if (!SqlAppLockManager.TryAcquire(sqlAdapterConnection, appResourceName))
            {
                // If did not lock it - we cannot continue with the update
                if (createdConnection)
                {
                    sqlAdapterConnection.Dispose();
                }

                sqlAdapterConnection = null;
                throw new SqlAppResourceLockException(appResourceName);
            }

            System.Threading.Interlocked.Increment(ref heldCount);
        }

        /// <summary>
        /// Is a database lock held by this program right now
        /// </summary>
        public static bool IsHeld() => System.Threading.Volatile.Read(ref heldCount) > 0;

        /// <summary>
        /// Release the lock
        /// </summary>
        private void ReleaseDatabase()
        {
            if (sqlAdapterConnection != null)
            {
                SqlAppLockManager.Release(sqlAdapterConnection, appResourceName);
                System.Threading.Interlocked.Decrement(ref heldCount);

                if (createdConnection)
                {
                    sqlAdapterConnection.Dispose();
                }

                sqlAdapterConnection = null;
            }
        }

        /// <summary>
        /// Unlock the database
        /// </summary>
        public void Dispose()
        {
            ReleaseDatabase();
        }
    }
}
