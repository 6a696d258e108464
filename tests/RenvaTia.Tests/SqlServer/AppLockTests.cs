using Npgsql;
using RenvaTia.SqlServer.Common.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.SqlServer
{
    /// <summary>Application locks on PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class AppLockTests
    {
        // Only one computer runs a locked job (an upgrade, the audit processor) at a time: a second connection
        // is refused the lock, sees it held, and gets it once the first releases it
        [Fact]
        public void OnlyOneConnectionHoldsTheLock()
        {
            using (NpgsqlConnection first = new NpgsqlConnection(DataAccessAdapterBase.DefaultConnectionString))
            using (NpgsqlConnection second = new NpgsqlConnection(DataAccessAdapterBase.DefaultConnectionString))
            {
                first.Open();
                second.Open();

                Assert.True(SqlAppLockManager.TryAcquire(first, "Core008Test"));
                Assert.False(SqlAppLockManager.TryAcquire(second, "Core008Test"));
                Assert.True(SqlAppLockManager.AreAnyMachinesUpgradingSchema(second, "Core008Test"));

                SqlAppLockManager.Release(first, "Core008Test");
                Assert.False(SqlAppLockManager.AreAnyMachinesUpgradingSchema(second, "Core008Test"));
                Assert.True(SqlAppLockManager.TryAcquire(second, "Core008Test"));
                SqlAppLockManager.Release(second, "Core008Test");
            }
        }
    }
}
