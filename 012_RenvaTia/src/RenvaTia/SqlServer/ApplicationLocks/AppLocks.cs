using System;
using System.Data.SqlClient;

namespace RenvaTia.SqlServer.ApplicationLocks
{
    /// <summary>
    /// SQL Server application locks (sp_getapplock) owned by the session, so that only one caller runs a job at a time.
    /// </summary>
    public static class AppLock
    {
        /// <summary>
        /// Takes the exclusive lock, waiting up to timeout; false when another session holds it.
        /// </summary>
        public static bool TryAcquire(SqlConnection con, string name, TimeSpan timeout)
        {
            using (SqlCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = "DECLARE @result int; EXEC @result = sp_getapplock @Resource = @Resource, @LockMode = 'Exclusive', @LockOwner = 'Session', @LockTimeout = @Timeout; SELECT @result";
                cmd.Parameters.AddWithValue("@Resource", name);
                cmd.Parameters.AddWithValue("@Timeout", (int)timeout.TotalMilliseconds);
                return Convert.ToInt32(cmd.ExecuteScalar()) >= 0;
            }
        }

        public static void Release(SqlConnection con, string name)
        {
            using (SqlCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = "IF APPLOCK_MODE('public', @Resource, 'Session') <> 'NoLock' EXEC sp_releaseapplock @Resource = @Resource, @LockOwner = 'Session'";
                cmd.Parameters.AddWithValue("@Resource", name);
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// The lock the filter count calculation holds for each count it works on; the program takes it to cancel the calculation.
    /// </summary>
    public static class FilterCounts
    {
        public const string AppLockName = "FilterCountCalculation";

        /// <summary>
        /// Takes the calculation lock within timeout; false means the program holds it, asking the calculation to stop.
        /// </summary>
        public static bool CheckForCancellation(SqlConnection con, TimeSpan timeout)
        {
            return AppLock.TryAcquire(con, AppLockName, timeout);
        }

        public static void ReleaseAppLock(SqlConnection con)
        {
            AppLock.Release(con, AppLockName);
        }
    }
}
