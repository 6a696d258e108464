using System.Data.Common;
using Npgsql;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.DatabaseSpecific;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>The check ConnectionMonitor runs when the database connection is lost (PostgreSQL on 127.0.0.1, .ci/postgres).</summary>
    public class ConnectionCheckerTests
    {
        [Fact]
        public void ALostConnectionIsReopenedWhenTheServerAnswersAndGivenUpWhenItDoesNot()
        {
            using (DbConnection lost = DataAccessAdapter.CreateConnection(DataAccessAdapter.DefaultConnectionString))
            {
                Assert.Equal(ConnectionCheckResult.Connected, ConnectionChecker.CheckConnection(lost));
            }

            // Nothing listens on port 1: every try fails, and the program is told it cannot go on.
            var unreachable = new NpgsqlConnectionStringBuilder(DataAccessAdapter.DefaultConnectionString) { Port = 1, Timeout = 1 };
            using (DbConnection lost = DataAccessAdapter.CreateConnection(unreachable.ConnectionString))
            {
                Assert.Equal(ConnectionCheckResult.Crash, ConnectionChecker.CheckConnection(lost));
            }
        }
    }
}
